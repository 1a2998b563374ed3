namespace EvteTo.VimAutomation.Cloud.Views
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using EvteTo.VimAutomation.Cloud.Views.Resources;

    /// <summary>
    /// A list of links with extra methods.
    /// </summary>
    public class LinkCollection : ICollection<Link>
    {
        private readonly List<Link> _linkList;

        /// <summary>
        /// Initializes a new instance of the <see cref="LinkCollection"/> class.
        /// </summary>
        /// <param name="link">An initial list of link.</param>
        public LinkCollection(Link[] link)
        {
            // A null array gives an empty collection, so _linkList is never null and no member
            // needs a null check.
            if (link != null)
            {
                // The list copies the array elements, so later changes to the array do not show up
                // in this collection.
                _linkList = new List<Link>(link);
            }
            else
            {
                _linkList = new List<Link>();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinkCollection"/> class.
        /// </summary>
        public LinkCollection() : this (null)
        {
        }

        public void Add(Link item)
        {
            _linkList.Add(item);
        }

        public void Clear()
        {
            _linkList.Clear();
        }

        public bool Contains(Link item)
        {
            return _linkList.Contains(item);
        }

        public void CopyTo(Link[] array, int arrayIndex)
        {
            _linkList.CopyTo(array, arrayIndex);
        }

        public bool Remove(Link item)
        {
            return _linkList.Remove(item);
        }

        public int Count
        {
            get { return _linkList.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        IEnumerator<Link> IEnumerable<Link>.GetEnumerator()
        {
            return _linkList.GetEnumerator();
        }

        /// <summary>
        /// The non-generic enumerator goes through the same list enumerator, so both loop forms see
        /// the same order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return ((IEnumerable<Link>) _linkList).GetEnumerator();
        }

        /// <summary>
        /// Provides a conversion such that a Link[] can be used anywhere a LinkCollection
        /// is expected.
        /// </summary>
        /// <param name="link">The link array being converted to a LinkCollection.</param>
        /// <returns>A LinkCollection built from the array.</returns>
        public static implicit operator LinkCollection(Link[] link)
        {
            // A null array maps to a null collection, not an empty one, unlike the constructor;
            // callers must still check for null after conversion.
            if (link == null)
            {
                return null;
            }
            else
            {
                return new LinkCollection(link);
            }
        }

        /// <summary>
        /// Provides a conversion such that a LinkCollection can be used anywhere a Link[] is expected.
        /// </summary>
        /// <param name="link">The LinkCollection being converter to an array.</param>
        /// <returns>A Link[] of the items contained in the LinkCollection.</returns>
        public static implicit operator Link[] (LinkCollection link)
        {
            if (link == null)
            {
                return null;
            }
            else
            {
                // ToArray returns a snapshot, so changes to the returned array do not affect this
                // collection.
                return link._linkList.ToArray();
            }
        }


        /// <summary>
        /// Gets the length of the links.
        /// </summary>
        public int Length
        {
            get { return _linkList.Count; }
        }

        /// <summary>
        /// Gets the value of a link at the specified index.
        /// </summary>
        /// <param name="key">Index of the desired element.</param>
        /// <returns>The link at the given element.</returns>
        public Link this[int key]
        {
            // Indexes past the end throw ArgumentOutOfRangeException from the list.
            get { return _linkList[key]; }
            set { _linkList[key] = value; }
        }

        /// <summary>
        /// Gets that single link that has the expected type and/or relations.
        /// </summary>
        /// <param name="type">The link type to look for or null</param>
        /// <param name="relation">The relation to look for or null</param>
        /// <returns>The single link matching specified criteria.</returns>
        /// <exception cref="InvalidOperationException">Thrown if more then one result was found (i.e. ambiguous).</exception>
        public Link Get(string type, string relation)
        {
            Link found = null;
            foreach (var li in _linkList)
            {
                if (!string.IsNullOrEmpty(type) && !type.Equals(li.Type, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                if (!string.IsNullOrEmpty(relation) && !relation.Equals(li.Rel, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                // The loop keeps going after the first match so that a second match is detected;
                // no match returns null.
                if (found != null)
                {
                    throw new InvalidOperationException(Strings.Views_LinkCollection_Get_MultipleLinksFound);
                }
                found = li;
            }
            return found;
        }

        /// <summary>
        /// Gets a list of links that have the expected type and/or relations.
        /// </summary>
        /// <param name="type">The link type to look for or null</param>
        /// <param name="relation">The relation to look for or null</param>
        public List<Link> GetAll(string type, string relation)
        {
            List<Link> found = new List<Link>();
            foreach (var li in _linkList)
            {
                if (!string.IsNullOrEmpty(type) && !type.Equals(li.Type, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                if (!string.IsNullOrEmpty(relation) && !relation.Equals(li.Rel, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                found.Add(li);
            }
            return found;
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate,
        ///  and returns the first occurrence within the entire <see cref="LinkCollection"/>.
        /// </summary>
        /// <param name="match">The predicate that defines the conditions of the link to search for.</param>
        /// <returns>
        /// The first link that matches the conditions defined by the specified predicate, if found; otherwise, null.
        /// </returns>
        public Link Find(Predicate<Link> match)
        {
            return _linkList.Find(match);
        }
    }
}
