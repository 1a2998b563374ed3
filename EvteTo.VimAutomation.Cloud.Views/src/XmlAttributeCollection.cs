/*
 * Holds a changeable list of XmlAttribute objects behind ICollection. It converts implicitly to
 * and from XmlAttribute[], so it can be used where schema code expects plain arrays. It also adds
 * an array-style Length, an indexer and Find.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace EvteTo.VimAutomation.Cloud.Views
{
    public class XmlAttributeCollection : ICollection<XmlAttribute>
    {
        readonly List<XmlAttribute> _attributeList;
        /// <summary>
        /// One static document acts as the factory for every attribute built by the string overload
        /// of Add. Those attributes are created by that shared document.
        /// </summary>
        readonly static XmlDocument _xmlDoc = new XmlDocument();

        /// <summary>
        /// The elements are copied into a new list, so later changes to the passed array do not
        /// reach this collection. A null array gives an empty collection.
        /// </summary>
        public XmlAttributeCollection(XmlAttribute[] attributeList)
        {
            _attributeList = new List<XmlAttribute>();
            if (attributeList != null)
            {
                _attributeList.AddRange(attributeList);
            }
        }

        public XmlAttributeCollection() : this(null) {}

        public void Add(XmlAttribute item)
        {
            _attributeList.Add(item);
        } 

        public void Add(string prefix, string localName, string namespaceUri, string value)
        {
            XmlAttribute attribute = _xmlDoc.CreateAttribute(prefix, localName, namespaceUri);
            attribute.Value = value;
            Add(attribute);
        }
      
        public void Clear()
        {
            _attributeList.Clear();
        }

        public bool Contains(XmlAttribute item)
        {
            return _attributeList.Contains(item);
        }

        public void CopyTo(XmlAttribute[] array, int arrayIndex)
        {
            _attributeList.CopyTo(array, arrayIndex);
        }

        public bool Remove(XmlAttribute item)
        {
            return _attributeList.Remove(item);
        }

        public int Count
        {
            get { return _attributeList.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        IEnumerator<XmlAttribute> IEnumerable<XmlAttribute>.GetEnumerator()
        {
            return _attributeList.GetEnumerator();
        }

        /// <summary>
        /// The non-generic enumerator goes to the generic one, so both walk the same list in
        /// insertion order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return ((IEnumerable<XmlAttribute>) this).GetEnumerator();
        }

        /// <summary>
        /// Null maps to null, not to an empty collection, so a missing attribute array stays
        /// missing after conversion.
        /// </summary>
        public static implicit operator XmlAttributeCollection(XmlAttribute[] attributeList)
        {
            return (attributeList == null) ? null : new XmlAttributeCollection(attributeList);
        }

        /// <summary>
        /// ToArray makes a new array on each conversion. Writing to that array does not change the
        /// collection.
        /// </summary>
        public static implicit operator XmlAttribute[](XmlAttributeCollection attributeList)
        {
            return (attributeList == null) ? null : attributeList._attributeList.ToArray();
        }

        /// <summary>
        /// Same as Count. It gives array-style access for code that used to work with
        /// XmlAttribute[].
        /// </summary>
        public int Length
        {
            get { return _attributeList.Count; }
        }

        public XmlAttribute this[int key]
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException from the inner
            // List.
            get { return _attributeList[key]; }
            set { _attributeList[key] = value; }
        }

        /// <summary>
        /// Returns the first attribute that matches, in insertion order, or null if none does.
        /// </summary>
        public XmlAttribute Find(System.Predicate<XmlAttribute> match)
        {
            return _attributeList.Find(match);
        }
    }


}
