/*
 * Nine image anchor positions with explicit values 0 to 8; AbsoluteMiddle is 5, after CenterRight.
 */
namespace PrinoVex.UIFramework
{
    public enum ImagePosition
    {
        TopLeft = 0,
        TopCenter = 1,
        TopRight = 2,
        CenterLeft = 3,
        CenterRight = 4,
        AbsoluteMiddle = 5,
        BottomLeft = 6,
        BottomCenter = 7,
        BottomRight = 8
    }
}
