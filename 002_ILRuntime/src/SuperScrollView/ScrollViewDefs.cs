/*
 * Enumerations for the scroll views: list and grid arrangement directions, item corners, which
 * grid dimension stays fixed, and snap states.
 */
namespace SuperScrollView
{
    public enum ListItemArrangeType
    {
        TopToBottom,
        BottomToTop,
        LeftToRight,
        RightToLeft,
    };

    public enum GridItemArrangeType
    {
        TopLeftToBottomRight,
        BottomLeftToTopRight,
        TopRightToBottomLeft,
        BottomRightToTopLeft,
    }

    /// <summary>
    /// Corners run clockwise starting from the bottom left.
    /// </summary>
    public enum ItemCornerEnum
    {
        LeftBottom,
        LeftTop,
        RightTop,
        RightBottom
    }


    public enum GridFixedType
    {
        ColumnCountFixed,
        RowCountFixed,
    };

    public enum SnapStatus
    {
        NoTargetSet,
        TargetHasSet,
        SnapMoving,
        SnapMoveFinish,
    };


}
