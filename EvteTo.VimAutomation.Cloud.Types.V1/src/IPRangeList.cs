/*
 * Holds an ordered list of IPRange values, built from ranges or from comma-separated text whose
 * pieces are each parsed by the IPRange string constructor. ContainsIP asks each range in turn.
 * ToString joins ranges with ", ", so its output parses back through the string constructor. The
 * IList members forward directly to the private List.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   public class IPRangeList : IList<IPRange>
   {
      #region Constructors

      public IPRangeList()
		{
		}

		public IPRangeList(IList<IPRange> ipRangeList)
		{
			_list.AddRange(ipRangeList);
		}

		public IPRangeList(string ipRangeList)
		{
			if (!string.IsNullOrEmpty(ipRangeList))
			{
				string[] ranges = ipRangeList.Split(new[] { ',' });
				foreach (var range in ranges)
				{
					_list.Add(new IPRange(range));
				}
			}
		}

		/// <summary>
		/// Each argument may itself hold comma-separated ranges, and null or empty arguments are
		/// skipped. A call with a single string argument binds to the string constructor instead.
		/// </summary>
		public IPRangeList(params string[] ipRangeList)
		{
			foreach (var ipRange in ipRangeList)
			{
				if (!string.IsNullOrEmpty(ipRange))
				{
					_list.AddRange(new IPRangeList(ipRange));
				}
			}
		}

		#endregion

		#region Public Stuff

		public void Add(IPRange ipRange)
		{
			_list.Add(ipRange);
		}

		public void Add(string ipRange)
		{
			_list.Add(new IPRange(ipRange));
		}

		public bool Remove(IPRange ipRange)
		{
			return _list.Remove(ipRange);
		}

		/// <summary>
		/// Stops at the first range that contains the address. A null or IPv6 address is in no
		/// range, so the result is false.
		/// </summary>
		public bool ContainsIP(IPAddress ipAddress)
		{
			bool contains = false;
			foreach (var range in _list)
			{
				if (range.Contains(ipAddress))
				{
					contains = true;
					break;
				}
			}
			return contains;
		}

		public override string ToString()
		{
			var str = new StringBuilder();
			if (_list.Count > 0)
			{
				for (int i = 0; i < _list.Count - 1; i++)
				{
					str.AppendFormat("{0}, ", _list[i].ToString());
				}
				str.Append(_list[_list.Count-1]);
			}
			return str.ToString();
		}
		#endregion

		#region IList Stuff
		public int IndexOf(IPRange item)
		{
			return _list.IndexOf(item);
		}

		public void Insert(int index, IPRange item)
		{
			_list.Insert(index, item);
		}

		public void RemoveAt(int index)
		{
			_list.RemoveAt(index);
		}

		public IPRange this[int index]
		{
			get
			{
				return _list[index];
			}
			set
			{
				_list[index] = value;
			}
		}

		void ICollection<IPRange>.Add(IPRange item)
		{
			_list.Add(item);
		}

		public void Clear()
		{
			_list.Clear();
		}

		/// <summary>
		/// Contains and Remove use IPRange.Equals, so a different instance with the same bounds
		/// matches.
		/// </summary>
		public bool Contains(IPRange item)
		{
			return _list.Contains(item);
		}

		public void CopyTo(IPRange[] array, int arrayIndex)
		{
			_list.CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get { return _list.Count; }
		}

		public bool IsReadOnly
		{
			get { return ((ICollection<IPRange>)_list).IsReadOnly; }
		}

		bool ICollection<IPRange>.Remove(IPRange item)
		{
			return _list.Remove(item);
		}

		public IEnumerator<IPRange> GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return _list.GetEnumerator();
		}
		#endregion

		#region Private Stuff

		private readonly List<IPRange> _list = new List<IPRange>();

		#endregion
	}
}
