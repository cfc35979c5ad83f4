/*
 * Named option values used with the port's settings: action kinds, bitmap color depths, output
 * file types, font download modes, and color-management intent and method. An unnumbered member
 * takes the previous value plus one, or zero if it comes first, so in icmMethod Host is 1 and
 * Printer is 2, following Disabled at 0.
 */
namespace eDocPort32
{
    public enum actionTypes
    {
        typeActionProcess,
        typeActionViewer
    }

    public enum bmpFormat
    {
        typeBmpBW,
        typeBmp16Colors,
        typeBmpGray,
        typeBmp256Colors,
        typeBmpHighColor
    }

    public enum fileTypes
    {
        /// <summary>
        /// Each other member is one distinct bit, from PDF at 1 up to RTF at 0x8000, so 0xffff sets
        /// all sixteen. PortClass.ConstructTree takes file types as a plain int, so a value or an
        /// OR of values must be cast.
        /// </summary>
        typeALL = 0xffff,
        typeBMP = 8,
        typeCGM = 0x1000,
        typeDXF = 0x200,
        typeAI = 0x400,
        typeEMF = 0x4000,
        typeEPS = 0x100,
        typeJPG = 4,
        typePCL = 0x40,
        typePCX = 0x10,
        typePDF = 1,
        typePNG = 0x20,
        typePS = 0x80,
        typeRTF = 0x8000,
        typeSVG = 0x2000,
        typeSWF = 0x800,
        typeTIFF = 2
    }

    public enum fontDownload
    {
        typeFontDownloadAuto,
        typeFontDownloadOutline,
        typeFontDownloadBitmap,
        typeFontDownloadNative
    }

    public enum icmIntent
    {
        typeICMIntentGraphics,
        typeICMIntentPictures,
        typeICMIntentProof,
        typeICMIntentMatch
    }

    public enum icmMethod
    {
        typeICMMethodCalibration = 3,
        typeICMMethodDisabled = 0,
        typeICMMethodHost,
        typeICMMethodPrinter
    }
}
