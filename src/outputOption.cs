/*
 * Four output options numbered 0 to 3 in declaration order, with speed first.
 */
namespace eDocPort32
{
    public enum outputOption
    {
        typeOutputSpeed,
        typeOutputPortability,
        typeOutputEPS,
        typeOutputArchive
    }
}
