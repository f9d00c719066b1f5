// Stand-in for SuperScrollView's ItemSizeGroup (SuperScrollView is not served here).
using System;

namespace SuperScrollView
{
    /// <summary>
    /// Sizes of a run of consecutive list items (at most GroupCapacity of them) and each item's
    /// start position. Item positions are measured from the group's own start, so the first item
    /// starts at 0; mGroupStartPos and mGroupEndPos place the group in the whole list and are set
    /// by the list owner.
    /// </summary>
    public class ItemSizeGroup
    {
        /// <summary>
        /// Number of item slots in every group.
        /// </summary>
        private const int GroupCapacity = 100;

        /// <summary>
        /// Size of each slot. Writing into it directly bypasses mGroupSize and the dirty flag; use
        /// SetItemSize instead.
        /// </summary>
        public float[] mItemSizeArray;

        /// <summary>
        /// Start position of each slot, valid for the first mItemCount slots while IsDirty is false.
        /// </summary>
        public float[] mItemStartPosArray;

        public int mItemCount;

        /// <summary>
        /// Sum of the sizes of the first mItemCount items.
        /// </summary>
        public float mGroupSize;

        public float mGroupStartPos;
        public float mGroupEndPos;
        public int mGroupIndex;

        private readonly float mItemDefaultSize;
        private bool mIsDirty;

        /// <summary>
        /// Creates group number index, initialised as by Init.
        /// </summary>
        public ItemSizeGroup(int index, float itemDefaultSize)
        {
            mGroupIndex = index;
            mItemDefaultSize = itemDefaultSize;
            Init();
        }

        /// <summary>
        /// True when a size has changed since start positions were last computed.
        /// </summary>
        public bool IsDirty
        {
            get { return mIsDirty; }
        }

        /// <summary>
        /// Allocates the arrays and makes the group full: every one of the GroupCapacity slots is in
        /// use and has the default size, and start positions are up to date.
        /// </summary>
        public void Init()
        {
            mItemSizeArray = new float[GroupCapacity];
            mItemStartPosArray = new float[GroupCapacity];
            for (int i = 0; i < GroupCapacity; i++)
            {
                mItemSizeArray[i] = mItemDefaultSize;
            }
            mItemCount = GroupCapacity;
            RecalcGroupSize();
            UpdateAllItemStartPos();
        }

        /// <summary>
        /// Start position of item index within the group, updating all positions first if dirty.
        /// </summary>
        public float GetItemStartPos(int index)
        {
            if (mIsDirty)
            {
                UpdateAllItemStartPos();
            }
            return mItemStartPosArray[index];
        }

        /// <summary>
        /// Changes one item's size, adjusts mGroupSize by the difference and marks start positions
        /// stale. Setting the size it already has changes nothing.
        /// </summary>
        public void SetItemSize(int index, float size)
        {
            float old = mItemSizeArray[index];
            if (old == size)
            {
                return;
            }
            mItemSizeArray[index] = size;
            mGroupSize += size - old;
            mIsDirty = true;
        }

        /// <summary>
        /// Sets how many slots are in use (clamped to 0..GroupCapacity) and recalculates the group
        /// size. Slots newly brought into use get the default size.
        /// </summary>
        public void SetItemCount(int count)
        {
            count = Math.Clamp(count, 0, GroupCapacity);
            if (count > mItemCount)
            {
                for (int i = mItemCount; i < count; i++)
                {
                    mItemSizeArray[i] = mItemDefaultSize;
                }
                mIsDirty = true;
            }
            mItemCount = count;
            RecalcGroupSize();
        }

        /// <summary>
        /// Sets mGroupSize to the sum of the sizes of the first mItemCount items.
        /// </summary>
        public void RecalcGroupSize()
        {
            float total = 0;
            for (int i = 0; i < mItemCount; i++)
            {
                total += mItemSizeArray[i];
            }
            mGroupSize = total;
        }

        /// <summary>
        /// Index of the item whose span [start, start + size) contains pos, measured from the
        /// group's start; -1 when pos falls outside every item. Zero-size items never match.
        /// </summary>
        public int GetItemIndexByPos(float pos)
        {
            if (mItemCount == 0 || pos < 0)
            {
                return -1;
            }
            if (mIsDirty)
            {
                UpdateAllItemStartPos();
            }
            // Find the last item starting at or before pos.
            int low = 0;
            int high = mItemCount - 1;
            int found = -1;
            while (low <= high)
            {
                int mid = low + (high - low) / 2;
                if (mItemStartPosArray[mid] <= pos)
                {
                    found = mid;
                    low = mid + 1;
                }
                else
                {
                    high = mid - 1;
                }
            }
            if (found < 0 || pos >= mItemStartPosArray[found] + mItemSizeArray[found])
            {
                return -1;
            }
            return found;
        }

        /// <summary>
        /// Recomputes the start positions of the first mItemCount items as running sums of the
        /// sizes before them, and clears the dirty flag.
        /// </summary>
        public void UpdateAllItemStartPos()
        {
            float pos = 0;
            for (int i = 0; i < mItemCount; i++)
            {
                mItemStartPosArray[i] = pos;
                pos += mItemSizeArray[i];
            }
            mIsDirty = false;
        }

        /// <summary>
        /// Zeroes the size and start position of every slot beyond mItemCount, discarding what
        /// items that are no longer in the group left behind.
        /// </summary>
        public void ClearOldData()
        {
            for (int i = mItemCount; i < GroupCapacity; i++)
            {
                mItemSizeArray[i] = 0;
                mItemStartPosArray[i] = 0;
            }
        }
    }
}
