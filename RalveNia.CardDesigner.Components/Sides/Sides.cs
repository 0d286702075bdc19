/*
 * Models the sides of a card and the collection that manages them. Each side has a name,
 * visibility, an active flag and its own ControlCollection. SideCollection finds the active side
 * by scanning for the first side whose flag is set, so SetActiveSide is the way to switch sides
 * that moves the flag from one side to another. Once two sides exist, Add replaces the side with a
 * matching name instead of growing the list. Drawing goes through SideCollection.Draw, which
 * passes the Graphics to each visible side's controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using RalveNia.CardDesigner.Components;
using System.Drawing;
using System.Xml.Serialization;
using RalveNia.CardDesigner.Components.Controls;

namespace RalveNia.CardDesigner.Components.Sides
{
    /// <summary>
    /// Controls is null until assigned. Draw and Clone both need it set, which CreateNewSide does.
    /// </summary>
    public class Side
    {
        string _name;
        bool _visible;
        bool _active;
        ControlCollection _controlCollection;

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public ControlCollection Controls
        {
            get
            {
                return _controlCollection;
            }
            set
            {
                _controlCollection = value;
            }
        }

        public bool IsVisible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;
            }
        }

        /// <summary>
        /// Not serialized, so after loading from XML no side is active and ActiveSideIndex falls
        /// back to 0.
        /// </summary>
        [XmlIgnore]
        public bool IsActive
        {
            get
            {
                return _active;
            }
            set
            {
                _active = value;
            }
        }

        internal void Draw(Graphics g)
        {
            _controlCollection.Draw(g);
        }

        /// <summary>
        /// Deep copy: each control is cloned into a fresh ControlCollection, and the name and flags
        /// are copied directly.
        /// </summary>
        public Side Clone()
        {
            Side newSide = new Side();
            newSide.Controls = new ControlCollection();
            
            foreach (ControlObject controlObject in this.Controls)
            {
                newSide.Controls.Add(controlObject.Clone());
            }

            newSide._active = this._active;
            newSide._name = this._name;
            newSide._visible = this._visible;

            return newSide;
        }
    }

    [XmlRoot("SideCollection")]
    [XmlInclude(typeof(Side))]
    public class SideCollection : IEnumerable
    {
        List<Side> _sideList = new List<Side>();

        public SideCollection()
        {

        }

        /// <summary>
        /// A read outside the range returns null, but a write outside it throws from the underlying
        /// List.
        /// </summary>
        public Side this[int index]
        {
            get
            {
                if (index < 0 || index >= _sideList.Count)
                {
                    return null;
                }

                return _sideList[index];
            }
            set
            {
                _sideList[index] = value;
            }
        }

        public Side ActiveSide
        {
            get
            {
                return _sideList[this.ActiveSideIndex];
            }
        }

        public int Count
        {
            get
            {
                return _sideList.Count;
            }
        }

        /// <summary>
        /// Index of the first active side. If no side is active the loop runs past the end, and that
        /// result falls back to 0. With an empty list the result is 0 and ActiveSide throws.
        /// </summary>
        public int ActiveSideIndex
        {
            get
            {
                int index = 0;
                foreach (Side side in _sideList)
                {
                    if (side.IsActive)
                    {
                        break;
                    }
                    index++;
                }

                if (index < _sideList.Count)
                {
                    return index;
                }
                return 0;
            }
        }

        /// <summary>
        /// Below two sides, the new side is appended. With exactly two, it replaces the first side
        /// whose name matches case-insensitively. A side matching neither name is dropped, so Add
        /// never takes the list past two sides. Non-Side objects are ignored.
        /// </summary>
        public void Add(object side)
        {
            if (side is Side)
            {
                Side newSide = side as Side;

                if (_sideList.Count == 2)
                {
                    for (int i = 0; i < _sideList.Count; i++)
                    {
                        if (_sideList[i].Name.Equals(newSide.Name, StringComparison.CurrentCultureIgnoreCase))
                        {
                            _sideList[i] = newSide;
                            return;
                        }
                    }
                }
                else
                {
                    _sideList.Add(newSide);
                }
            }
        }

        public void CreateNewSide(string sideName, bool isActive)
        {
            Side side = new Side();
            side.IsVisible = true;
            side.IsActive = isActive;
            side.Name = sideName;
            side.Controls = new ControlCollection();
            Add(side);
        }

        /// <summary>
        /// Returns at once if the index is already reported active. Because ActiveSideIndex reports
        /// 0 when no side is active, SetActiveSide(0) on such a list leaves every flag false.
        /// Out-of-range indexes are ignored.
        /// </summary>
        public void SetActiveSide(int sideIndex)
        {
            if (this.ActiveSideIndex == sideIndex)
            {
                return;
            }

            if (sideIndex > -1 && sideIndex < _sideList.Count)
            {
                if (this.ActiveSide != null)
                {
                    // The old side's selection must be cleared before the flags change below,
                    // since ActiveSide is located through those flags.
                    this.ActiveSide.Controls.UnselectAll();
                }

                this.ActiveSide.IsActive = false;
                _sideList[sideIndex].IsActive = true;
                // The newly active side is also made visible so that it gets drawn.
                _sideList[sideIndex].IsVisible = true;
            }
        }

        /// <summary>
        /// Visible sides are drawn in list order, so a later side paints over an earlier one where
        /// they overlap.
        /// </summary>
        public void Draw(Graphics g)
        {
            foreach (Side side in _sideList)
            {
                if (side.IsVisible)
                {
                    side.Draw(g);
                }
            }
        }

        /// <summary>
        /// Returns a plain list of deep-copied sides rather than a SideCollection, so the two-side
        /// rule in Add does not apply to it.
        /// </summary>
        public List<Side> Clone()
        {
            List<Side> newSideList = new List<Side>();

            foreach (Side side in _sideList)
            {
                newSideList.Add(side.Clone());
            }

            return newSideList;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (Side side in _sideList)
            {
                yield return side;
            }
        }
    }
}
