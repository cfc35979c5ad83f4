/*
 * Four subsampling choices numbered 0 to 3, with none first and both directions last.
 */
namespace eDocPort32
{
    public enum tiffSubsampling
    {
        typeTiffSubsamplingNo,
        typeTiffSubsamplingHorz,
        typeTiffSubsamplingVert,
        typeTiffSubsamplingHorzVert
    }
}
