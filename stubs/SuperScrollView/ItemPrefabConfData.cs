// Stand-in for SuperScrollView's ItemPrefabConfData (SuperScrollView is not served here).
using UnityEngine;

namespace SuperScrollView
{
    /// <summary>
    /// Per-prefab settings of a list view: the item prefab, the gap after each item, how many
    /// items to create up front, and an offset applied to the item's start position.
    /// </summary>
    public class ItemPrefabConfData
    {
        public GameObject mItemPrefab;
        public float mPadding;
        public int mInitCreateCount;
        public float mStartPosOffset;
    }
}
