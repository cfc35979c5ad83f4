/*
 * Two page orders: front-to-back is numbered 0 and back-to-front is numbered 1.
 */
namespace eDocPort32
{
    public enum layoutOrder
    {
        typeOrderFrontToBack,
        typeOrderBackToFront
    }
}
