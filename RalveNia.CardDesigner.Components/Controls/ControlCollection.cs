/*
 * Holds the card's drawable elements in one ordered list, and list order is paint order: Draw
 * walks the list from start to end, so later items paint over earlier ones. Selection is not
 * stored in the collection. It lives on each item's Selected flag, which the select methods set
 * and the Selection, SelectionCount and GetSelectedControls members read back. Reordering takes a
 * snapshot of the selected items, deletes them, and re-adds them at the end or the start of the
 * list. XmlSerializer treats the class as a collection through GetEnumerator and Add(object), and
 * the XmlInclude attributes let it write and read each listed element subclass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Drawing;

using System.Drawing.Drawing2D;

namespace RalveNia.CardDesigner.Components.Controls
{
    /// <summary>
    /// Foun Designer Control Collection Class
    /// </summary>
    /// <remarks> 
    /// 편집하는 해당 이미지의 프레임워크에 그려지는 모든 컨트롤
    /// 오브젝트를 컬렉션으로 관리한다.
    /// </remarks>
    /// 
    [XmlRoot("ControlCollection")]
    [XmlInclude(typeof( ControlBarCodeFont))]
    [XmlInclude(typeof(ControlBarCodeImage))]
    [XmlInclude(typeof(ControlCircle))]
    [XmlInclude(typeof(ControlImage))]
    [XmlInclude(typeof(ControlLine))]
    [XmlInclude(typeof(ControlMagnetic))]
    [XmlInclude(typeof(ControlQRCode))]
    [XmlInclude(typeof(ControlRectangle))]
    [XmlInclude(typeof(ControlRFIC))]
    [XmlInclude(typeof(ControlText))]
    public class ControlCollection : IEnumerable
    {
        /// <summary>
        /// Backing store; index 0 is painted first and so lies at the bottom.
        /// </summary>
        private List<ControlObject> _controlList = new List<ControlObject>();

        #region Construction
        public ControlCollection()
            : base()
        { }
        #endregion.

        #region Indexer
        /// <summary>
        /// Indexer to get items contained in this collection.
        /// </summary>
        public ControlObject this[int index]
        {
            // Out-of-range indexes yield null instead of throwing, so callers must check the
            // result; e.g. with 3 items, this[3] and this[-1] both return null.
            get
            {
                if (index < 0 || index >= _controlList.Count)
                    return null;
                else
                    return _controlList[index];
            }
        }
        #endregion


        #region Selection 처리# 
        #region SelectionList
        /// <summary>
        /// 선택된 목록만 리턴
        /// </summary>
        public IEnumerable<ControlObject> Selection
        {
            // Lazy iterator that reads Selected while it is enumerated, so removing items from the
            // list during a walk throws; take a copy with GetSelectedControls before removing.
            get
            {
                foreach (ControlObject item in _controlList)
                {
                    if (item.Selected)
                    {
                        yield return item;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 선택된 갯수
        /// </summary>
        public int SelectionCount
        {
            get
            {
                // Recounted on every read by scanning all items; nothing is cached.
                int selcnt = 0;
                foreach (ControlObject item in _controlList)
                {
                    if (item.Selected)
                        selcnt++;
                }
                return selcnt;
            }
        }

        /// <summary>
        /// 전체 컨트롤 갯수
        /// </summary>
        public int Count
        {
            get
            {
                return _controlList.Count;
            }
        }
        #endregion

        #region Selection

        public void SelectInRectangle(RectangleF rectangle)
        {

            // Clearing first makes the result exactly the items touching the rectangle, so a new
            // drag replaces the previous selection rather than adding to it.
            UnselectAll();
            foreach (ControlObject item in _controlList)
            {
                if (item.IntersectsWith(rectangle))
                {
                    item.Selected = true;
                }
            }
        }


        /// <summary>
        /// 선택 해제
        /// </summary>
        public void UnselectAll()
        {
            foreach (ControlObject item in _controlList)
            {
                item.Selected = false;
            }
        }

        /// <summary>
        /// 전체 선택
        /// </summary>
        public void SelectAll()
        {
            foreach (ControlObject item in _controlList)
            {
                item.Selected = true;
            }
        }

        /// <summary>
        /// 선택된 항목 가져오기
        /// </summary>
        /// <returns></returns>
        public List<ControlObject> GetSelectedControls() 
        {
            // A snapshot copy: DeleteSelection and the move methods remove items from _controlList
            // while looping over this list, which the live Selection iterator would not allow.
            List<ControlObject> listCopy = new List<ControlObject>();
            foreach (ControlObject item in this.Selection)
            {
                listCopy.Add(item);
            }

            return listCopy;
        }

        #endregion

        //Function Collection
        #region [해당 프레임 워크에서 뿌려줄 Control Object Functions]

        /// <summary>
        /// 컨트롤 오브젝트
        /// 궂이 컨트롤이 객체가 아니면 Object로 사용해라
        /// </summary>
        /// <param name="obj"></param>
        public void Add(object obj)
        {
            // Anything that is not a ControlObject, null included, is dropped silently;
            // XmlSerializer also adds items through this object-typed signature when reading a
            // collection.
            if (obj is ControlObject)
                _controlList.Add(obj as ControlObject);
        }
        /// <summary>
        /// 선택된것을 삭제한다.
        /// </summary>
        public bool DeleteSelection()
        {
            bool isDelete = false;

            // Iterates the snapshot, not the live list; returns true if at least one selected item
            // was removed.
            foreach (ControlObject control in GetSelectedControls())
            {
                _controlList.Remove(control);
                isDelete= true;
            }
            return isDelete;
        }

        /// <summary>
        /// 선택 하나만 까진 맨앞으로
        /// </summary>
        public bool MoveSelectionToFront() 
        {
            bool isMoveFront = false;

            // The snapshot is taken before DeleteSelection removes the items; re-adding in
            // snapshot order keeps their relative order and places them after every unselected
            // item, so they paint on top.
            List<ControlObject> listCopy = GetSelectedControls();

            DeleteSelection();
            foreach (ControlObject item in listCopy)
            {
                Add(item);
                isMoveFront = true;
            }
            return isMoveFront;
        }
        /// <summary>
        /// 선택 하나만 까진 맨뒤로
        /// </summary>
        public bool MoveSelectionToBack()
        {
            bool isMoveBack = false;

            // Each item goes to index 0 in turn, so the selection lands below all unselected items
            // but in reversed relative order: selected A then B end up as B, A, followed by the
            // rest.
            List<ControlObject> listCopy = GetSelectedControls();

            DeleteSelection();
            foreach (ControlObject item in listCopy)
            {
                Insert(0, item);
                isMoveBack= true;
            }
            return isMoveBack;
        }

        public void DeleteLastAddedControl()
        {
            // Drops the newest item, the one at the end of the list; does nothing on an empty
            // collection.
            int count = _controlList.Count;
            if (count > 0)
            {
                _controlList.RemoveAt(count - 1);
            }
        }


        /// <summary>
        /// 해당 인덱스의 Control Object 을 New Object 교체
        /// </summary>
        /// <param name="index"></param>
        /// <param name="control"></param>
        public void Replace(int index,ControlObject control)
        {
            // Out-of-range indexes are ignored silently; a valid one keeps the replacement at the
            // same paint position.
            if (index >= 0 && index < _controlList.Count)
            {
                _controlList.RemoveAt(index);
                _controlList.Insert(index, control);
            }
        }

        


        public void RemoveAt(int index)
        {
            // Unlike the indexer and Replace, this has no range check, so List<T>.RemoveAt throws
            // ArgumentOutOfRangeException.
            _controlList.RemoveAt(index);
        }
        public bool Clear()
        {
            // Whether anything was removed is read before clearing and returned.
            bool hasControls = _controlList.Count > 0;
            _controlList.Clear();
            return hasControls;
        }
        public void Insert(int index, object obj)
        {
            // Non-ControlObject values are ignored; an index outside 0..Count throws from
            // List<T>.Insert.
            if(obj is ControlObject)
                _controlList.Insert(index, obj as ControlObject);

        }



        /// <summary>
        /// 해당 프레임워크 그리기
        /// </summary>
        /// <param name="g"></param>
        public void Draw(Graphics g)
        {
            foreach (ControlObject item in this)
            {

                // Clip bounds are rounded to whole pixels and used to skip painting items outside
                // the area being redrawn; the selection tracker below is drawn for selected items
                // whatever the result of that test.
                if (item.IntersectsWith(Rectangle.Round(g.ClipBounds)))
                {
                    item.Draw(g);
                }

                if (item.Selected)
                    item.DrawTracker(g);

            }

        }
        #endregion

        #region IEnumerable 멤버

        public IEnumerator GetEnumerator()
        {
            // Yields the live list's items; adding or removing during a foreach over the
            // collection throws from the List enumerator.
            foreach (ControlObject control in _controlList)
            {
                yield return control;
            }
        }

        #endregion
    }
}
