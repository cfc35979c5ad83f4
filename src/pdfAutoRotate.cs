/*
 * Three auto-rotate modes numbered 0 to 2, with no rotation as 0.
 */
namespace eDocPort32
{
    public enum pdfAutoRotate
    {
        typePdfAutoRotateNone,
        typePdfAutoRotatePageByPage,
        typePdfAutoRotateAllPages
    }
}
