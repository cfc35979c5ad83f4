/*
 * Six members numbered 0 to 5, so type4PagePerSheet holds 2, not 4.
 */
namespace eDocPort32
{
    public enum layoutPagesPerSheet
    {
        type1PagePerSheet,
        type2PagePerSheet,
        type4PagePerSheet,
        type6PagePerSheet,
        type9PagePerSheet,
        type16PagePerSheet
    }
}
