/*
 * Keeps items with a SequenceNo in a 1-based order without gaps and moves single items one place
 * up or down. Each move first calls Sort, which orders the list and renumbers it to 1..n when the
 * numbers are off. Only then is the neighbour found by list index, and Swap exchanges both the
 * numbers and the positions. SortResult reports both outcomes.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.DynamicFilterSearch.BL.Custom
{
    public class SequenceNoUtil
    {
        public static SortResult MoveUp<T> (List<T> list, T obj) where T : ISequenceNo
        {
            SortResult result = new SortResult();
            result.ListResorted =  Sort<T>(list);
            int fromWhere = list.IndexOf(obj);
            // Index 0 is already the top, and -1 means obj is not in the list, so in both cases
            // nothing moves.
            if (fromWhere > 0)
            {
                Swap<T>(list, obj, list[fromWhere - 1]);                
                result.ObjectMoved =true;
            }
            else
            {
                result.ObjectMoved = false;
            }
            return result;
        }
        public static SortResult MoveDown<T>(List<T> list, T obj) where T : ISequenceNo
        {
            SortResult result = new SortResult();
            result.ListResorted= Sort<T>(list);
            int fromWhere = list.IndexOf(obj);
            // An object already at the end, or one not in the list (index -1), is not moved.
            if (fromWhere >= 0 && fromWhere < list.Count - 1)
            {
                Swap<T>(list, obj, list[fromWhere + 1]);
                result.ObjectMoved=true;
            }
            else
            {
                result.ObjectMoved = false;
            }
            return result;
        }
        /// <summary>
        /// Example: for [A(1), B(2)], Swap(A, B) first sets A=2 and B=1. It saves A's index 0,
        /// removes A to give [B], and inserts A at B's index to give [A, B]. It then removes B to
        /// give [A] and inserts B at 0 to give [B, A].
        /// </summary>
        public static void Swap<T>(List<T> list, T obj1, T obj2) where T : ISequenceNo
        {
            int seqNo = obj1.SequenceNo;
            obj1.SequenceNo = obj2.SequenceNo;
            obj2.SequenceNo = seqNo;
            int obj1position = list.IndexOf(obj1);
            list.Remove(obj1);
            list.Insert(list.IndexOf(obj2), obj1);
            list.Remove(obj2);
            list.Insert(obj1position, obj2);
        }
        public static bool Sort<T>(List<T> list) where T : ISequenceNo
        {
            return Sort<T>(list,false);
        }
        /// <summary>
        /// forceReorder renumbers even a correct 1..n order. noreorder still sorts but never
        /// renumbers, and the method then returns false.
        /// </summary>
        public static bool Sort<T>(List<T> list, bool forceReorder,bool noreorder) where T : ISequenceNo
        {            
            bool needResequencing = forceReorder;
            List<T> testlist = new List<T>();
            testlist.AddRange(list);
            testlist.Sort(
                delegate(T x, T y)
                {
                    return x.SequenceNo.CompareTo(y.SequenceNo);
                });
            //list will be sorted in the next step so copy it at step 0
            for (int i = 0; i < list.Count; i++)
            {
                T elem = testlist[i];
                // Example: the numbers 2, 5, 7 sort with 2 at position 0, which is not 1, so the
                // list is renumbered to 1, 2, 3.
                if(elem.SequenceNo!=i+1)
                {
                    needResequencing=true;
                    break;
                }
            }
            //sort list
            list.Sort(
                delegate(T x, T y)
                {                    
                    // List.Sort is not stable, so items with equal numbers may come out in either
                    // order before they are renumbered.
                    return x.SequenceNo.CompareTo(y.SequenceNo);
                });
        
            if (needResequencing && !noreorder)
            {                
                for (int i = 1; i <= list.Count; i++)
                {
                    T elem = list[i - 1];
                    elem.SequenceNo = i;
                }
                return true;
            }
            else
            {
                return false;
            }            
        }
        public static bool Sort<T>(List<T> list, bool forceReorder) where T : ISequenceNo
        {
            return Sort<T>(list, forceReorder, false);
        }
    }
    public class SortResult
    {
        #region fields
        private bool _objectMoved;
        private bool _listResorted;
        #endregion

        #region properties
        public bool ObjectMoved
        {
            get { return _objectMoved; }
            set { _objectMoved = value; }
        }
        public bool ListResorted
        {
            get { return _listResorted; }
            set { _listResorted = value; }
        }
        #endregion
    }
}
