/*
 * Eleven resolutions numbered 0 to 10 in declaration order, so the stored number is not the
 * resolution; typeResolution300, for example, holds 4.
 */
namespace eDocPort32
{
    public enum paperResolution
    {
        typeResolution72,
        typeResolution96,
        typeResolution144,
        typeResolution150,
        typeResolution300,
        typeResolution600,
        typeResolution720,
        typeResolution1200,
        typeResolution2400,
        typeResolution3600,
        typeResolution4000
    }
}
