// Stand-in for SuperScrollView's LoopGridViewSettingParam (SuperScrollView is not served here).
using UnityEngine;

namespace SuperScrollView
{
    /// <summary>
    /// Layout settings of a grid view: cell size, outer padding, spacing between cells, and which
    /// dimension is fixed together with its row or column count.
    /// </summary>
    public class LoopGridViewSettingParam
    {
        public Vector2 mItemSize;
        public RectOffset mPadding;
        public Vector2 mItemPadding;
        public GridFixedType mGridFixedType;
        public int mFixedRowOrColumnCount;
    }
}
