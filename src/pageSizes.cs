/*
 * Ten page sizes numbered 0 to 9; typeCustom comes first and so is the default zero value.
 */
namespace eDocPort32
{
    public enum pageSizes
    {
        typeCustom,
        type11x17,
        typeA3,
        typeA4,
        typeEXECUTIVE,
        typeLEDGER,
        typeLEGAL,
        typeLETTER,
        typeScreen,
        typeTABLOID
    }
}
