/*
 * Six black-and-white compressions numbered 0 to 5, with typeTiffRLE first as the default.
 */
namespace eDocPort32
{
    public enum tiffBwCompression
    {
        typeTiffRLE,
        typeTiffGroup3,
        typeTiffGroup32d,
        typeTiffGroup4,
        typeTiffLZW,
        typeTiffPackBits
    }
}
