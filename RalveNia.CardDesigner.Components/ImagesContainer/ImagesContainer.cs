/*
 * Holds image data for a card design as a three-level hierarchy. An ImageDataSet holds tables
 * keyed by database file name and table name, each table holds rows keyed by an integer data
 * index, and each row holds ControlImage cells keyed by field name. Every lookup is a linear
 * search that returns the first match or null, and each Add silently ignores objects of the wrong
 * type. The collections implement IEnumerable with a public Add, which is the shape XmlSerializer
 * needs to write them out through the enumerator and rebuild them by calling Add for each element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using RalveNia.CardDesigner.Components;
using RalveNia.CardDesigner.Components.Static;
using RalveNia.CardDesigner.Components.Controls;

namespace RalveNia.CardDesigner.Components.ImagesContainer
{
    /// <summary>
    /// Cells of one row, one ControlImage per field. Duplicate field names can be added, but the
    /// indexer only ever finds the first.
    /// </summary>
    [XmlRoot("ImageDataCells")]
    [XmlInclude(typeof(ControlImage))]
    public class ImageDataCells : IEnumerable
    {
        List<ControlImage> _lstControlImage = new List<ControlImage>();

        public ImageDataCells()
        {

        }

        /// <summary>
        /// Excluded from XML, so a deserialized set of cells always starts unchecked.
        /// </summary>
        [XmlIgnore]
        public bool Checked { get; set; }

        /// <summary>
        /// Matches case-insensitively under the current culture, so "Photo" and "PHOTO" find the
        /// same cell. Returns null when no cell has that field name.
        /// </summary>
        public ControlImage this[string fieldName]
        {
            get
            {
                ControlImage imageDataCell = _lstControlImage.Find(controlImage =>
                controlImage.FieldName.Equals(fieldName, StringComparison.CurrentCultureIgnoreCase));

                return imageDataCell;
            }
        }

        public int Count
        {
            get
            {
                return _lstControlImage.Count;
            }
        }

        /// <summary>
        /// Takes object rather than ControlImage so it matches the element type that GetEnumerator
        /// yields. Anything else, including null, is dropped without error.
        /// </summary>
        public void Add(object controlImage)
        {
            if (controlImage is ControlImage)
            {
                _lstControlImage.Add(controlImage as ControlImage);
            }
        }

        public void Clear()
        {
            _lstControlImage.Clear();
        }

        /// <summary>
        /// Deep copy: each cell is cloned, not shared. A clone that is not a ControlImage becomes
        /// null through the as cast and is dropped by Add, and the copy's Checked stays false.
        /// </summary>
        public ImageDataCells Clone()
        {
            ImageDataCells imageDataCells = new ImageDataCells();

            foreach (ControlImage imageDataCell in this._lstControlImage)
            {
                imageDataCells.Add(imageDataCell.Clone() as ControlImage);
            }

            return imageDataCells;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (ControlImage controlImage in _lstControlImage)
            {
                yield return controlImage;
            }
        }
    }

    [XmlInclude(typeof(ImageDataCells))]
    public class ImageDataRow
    {
        ImageDataCells _imageDataCells = new ImageDataCells();
        /// <summary>
        /// A row has -1 as its key until one is assigned.
        /// </summary>
        int _indexDataKey = -1;

        public ImageDataRow()
        {

        }

        public int DataIndexKey
        {
            get
            {
                return _indexDataKey;
            }
            set
            {
                _indexDataKey = value;
            }
        }

        public ImageDataCells Cells
        {
            get
            {
                return _imageDataCells;
            }
            set
            {
                _imageDataCells = value;
            }
        }
    }

    [XmlRoot("ImageDataRows")]
    [XmlInclude(typeof(ImageDataRow))]
    public class ImageDataRows : IEnumerable
    {
        /// <summary>
        /// Rows are kept in insertion order, and keys are not checked for uniqueness.
        /// </summary>
        List<ImageDataRow> _lstImageDataRow = new List<ImageDataRow>();

        public ImageDataRows()
        {

        }

        /// <summary>
        /// Looks up by DataIndexKey, not by position in the list. With rows keyed 7 and 3, this[3]
        /// returns the second row and this[0] returns null.
        /// </summary>
        public ImageDataRow this[int IndexDataKey]
        {
            get
            {
                ImageDataRow imageDataRow = this.Find(IndexDataKey);
                return imageDataRow;
            }
        }

        public void Add(object imageDataRow)
        {
            if (imageDataRow is ImageDataRow)
            {
                _lstImageDataRow.Add(imageDataRow as ImageDataRow);
            }
        }

        /// <summary>
        /// Removes only the first row with that key. With no match, nothing changes.
        /// </summary>
        public void Remove(int DataindexKey)
        {
            ImageDataRow imageDataRow = this.Find(DataindexKey);

            if (imageDataRow != null)
            {
                _lstImageDataRow.Remove(imageDataRow);
            }
        }

        public ImageDataRow Find(int DataIndexKey)
        {
            ImageDataRow imageDataRow = _lstImageDataRow.Find(imageDataRowItem =>
            imageDataRowItem.DataIndexKey.Equals(DataIndexKey));

            return imageDataRow;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (ImageDataRow imageDataRow in _lstImageDataRow)
            {
                yield return imageDataRow;
            }
        }
    }

    [XmlRoot("ImageDataSet")]
    [XmlInclude(typeof(ImageDataTable))]
    public class ImageDataSet : IEnumerable
    {
        List<ImageDataTable> _lstImageDataTable;

        public ImageDataSet()
        {
            _lstImageDataTable = new List<ImageDataTable>();
        }

        /// <summary>
        /// Returns the live list, so items added through it skip the type check in Add.
        /// </summary>
        public List<ImageDataTable> Tables
        {
            get
            {
                return _lstImageDataTable;
            }
        }

        /// <summary>
        /// Both names must match, each compared case-insensitively under the current culture.
        /// Returns null when no table matches.
        /// </summary>
        public ImageDataTable this[string dbFileName, string tableName]
        {
            get
            {
                return Find(dbFileName, tableName);
            }
        }

        public void Add(object imageDataTable)
        {
            if (imageDataTable is ImageDataTable)
            {
                _lstImageDataTable.Add(imageDataTable as ImageDataTable);
            }
        }

        /// <summary>
        /// Removes only the first matching table. Unknown names are ignored.
        /// </summary>
        public void Remove(string dbName, string tableName)
        {
            ImageDataTable imageDataTable = Find(dbName, tableName);

            if (imageDataTable != null)
            {
                _lstImageDataTable.Remove(imageDataTable);
            }
        }

        public ImageDataTable Find(string dbFileName, string tableName)
        {
            ImageDataTable imageDataTable = _lstImageDataTable.Find(imageDataTableItem =>
                {
                    if (imageDataTableItem.DBFileName.Equals(dbFileName, StringComparison.CurrentCultureIgnoreCase) &&
                    imageDataTableItem.TableName.Equals(tableName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                    return false;
                });

            return imageDataTable;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (ImageDataTable imageDataTable in _lstImageDataTable)
            {
                yield return imageDataTable;
            }
        }
    }

    [Serializable]
    public class ImageDataTable
    {
        ImageDataRows _imageDataRows = new ImageDataRows();
        /// <summary>
        /// These default to empty so that a table built by the parameterless constructor, as
        /// XmlSerializer builds it, still has non-null names for Find to compare.
        /// </summary>
        string _dbFileName = "";
        string _tableName = "";

        public ImageDataTable()
        {
        }

        public ImageDataTable(string dbFileName, string tableName)
            : this()
        {
            _dbFileName = dbFileName;
            _tableName = tableName;
        }

        public ImageDataRows Rows
        {
            get
            {
                return _imageDataRows;
            }
            set
            {
                _imageDataRows = value;
            }
        }

        /// <summary>
        /// Derived from the two names and not written to XML. DBFileName "a.db" with TableName "T"
        /// gives "a.db/T".
        /// </summary>
        [XmlIgnore]
        public string DBTableKey
        {
            get
            {
                return string.Format("{0}/{1}", this._dbFileName, this._tableName);
            }
        }

        public string DBFileName
        {
            get
            {
                return _dbFileName;
            }
            set
            {
                _dbFileName = value;
            }
        }

        public string TableName
        {
            get
            {
                return _tableName;
            }
            set
            {
                _tableName = value;
            }
        }
    }

}
