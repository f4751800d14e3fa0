/*
 * Keeps a list of ISequenceNo items ordered by SequenceNo, with numbers running 1, 2, 3 and so on.
 * MoveUp and MoveDown first call Sort, which renumbers gaps or duplicates. They then Swap the item
 * with its neighbour, exchanging both the numbers and the list positions, and SortResult reports
 * both effects.
 */
using System;
using System.Collections.Generic;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    public class SequenceNoUtil
    {
        public static SortResult MoveUp<T>(List<T> list, T obj) where T : ISequenceNo
        {
            SortResult _ret = new SortResult();

            _ret.ListResorted = Sort<T>(list);

            int _pos = list.IndexOf(obj);

            // Index 0 is already first, and -1 means the object is not in the list, so neither
            // case moves anything.
            if (_pos > 0)
            {
                Swap<T>(list, obj, list[_pos - 1]);

                _ret.ObjectMoved = true;
            }
            else
            {
                _ret.ObjectMoved = false;
            }

            return _ret;
        }

        public static SortResult MoveDown<T>(List<T> list, T obj) where T : ISequenceNo
        {
            SortResult _ret = new SortResult();

            _ret.ListResorted = Sort<T>(list);

            int _pos = list.IndexOf(obj);

            // A missing object gives index -1 and is not moved.
            if (_pos >= 0 && _pos < list.Count - 1)
            {
                Swap<T>(list, obj, list[_pos + 1]);

                _ret.ObjectMoved = true;
            }
            else
            {
                _ret.ObjectMoved = false;
            }

            return _ret;
        }

        public static void Swap<T>(List<T> list, T obj1, T obj2) where T : ISequenceNo
        {
            int no = obj1.SequenceNo;

            obj1.SequenceNo = obj2.SequenceNo;

            obj2.SequenceNo = no;

            // Trace for [A,B,C] with Swap(B,C): removing B gives [A,C], and inserting it before C
            // gives [A,B,C]. Removing C gives [A,B], and inserting C at B's old index 1 gives
            // [A,C,B].
            int _pos1 = list.IndexOf(obj1);

            list.Remove(obj1);
            
            list.Insert(list.IndexOf(obj2), obj1);

            list.Remove(obj2);

            list.Insert(_pos1, obj2);
        }

        /// <summary>
        /// Sorts the list by sequence number. If the sequence numbers in the list are not correct then
        /// they will be corrected.
        /// </summary>
        /// <param name="list"></param>
        /// <returns>True, if sorting had to be changed.</returns>
        public static bool Sort<T>(List<T> list) where T : ISequenceNo
        {
            return Sort<T>(list, false);
        }

        public static bool Sort<T>(List<T> list, bool forceReorder, bool noreorder) where T : ISequenceNo
        {
            // forceReorder renumbers even a correct list. noreorder only sorts, never renumbers,
            // and returns false.
            bool orderChanged = forceReorder;

            List<T> _cloneList = new List<T>();
            _cloneList.AddRange(list);
            _cloneList.Sort(delegate(T x, T y) { return x.SequenceNo.CompareTo(y.SequenceNo); });

            // For example, numbers 2,5,7 sort to 2,5,7; the first differs from 1, so they become
            // 1,2,3 and true is returned. Duplicates such as 1,1,2 also fail the check, at the
            // second item.
            for (int i = 0; i < list.Count; i++)
            {
                T obj = _cloneList[i];
                if (obj.SequenceNo != i + 1)
                {
                    orderChanged = true;
                    break;
                }
            }

            // List.Sort is not stable, so items sharing a number may end up in either order before
            // renumbering.
            list.Sort(delegate(T x, T y) { return x.SequenceNo.CompareTo(y.SequenceNo); });

            if (orderChanged && (!noreorder))
            {
                for (int i = 1; i <= list.Count; i++)
                {
                    T curr = list[i - 1];
                    curr.SequenceNo = i;
                }

                return true;
            }

            return false;
        }

        public static bool Sort<T>(List<T> list, bool forceReorder) where T : ISequenceNo
        {
            return Sort<T>(list, forceReorder, false);
        }
    }

    public class SortResult
    {
        private bool _objectMoved;

        public bool ObjectMoved
        {
            get { return _objectMoved; }
            set { _objectMoved = value; }
        }
        private bool _listResorted;

        public bool ListResorted
        {
            get { return _listResorted; }
            set { _listResorted = value; }
        }
    }
}
