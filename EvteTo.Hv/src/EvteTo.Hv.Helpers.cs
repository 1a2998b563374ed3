using System;
using System.Collections.Generic;

namespace EvteTo.Hv {

   
   ///<summary>
   ///Helper methods for:
   ///<para>QueryFilter</para>
   ///<para>QueryFilterAnd</para>
   ///<para>QueryFilterOr</para>
   ///<para>QueryFilterNot</para>
   ///<para>QueryFilterEquals</para>
   ///<para>QueryFilterNotEquals</para>
   ///<para>QueryFilterContains</para>
   ///<para>QueryFilterStartsWith</para>
   ///<para>QueryFilterBetween</para>
   ///</summary>
   public class QueryFiltersHelper {

      ///<summary>
      ///Get helper for QueryFilterAnd data object
      ///</summary>
      public QueryFiltersHelper.QueryFilterAndHelper getQueryFilterAndHelper() {
         // Each call returns a new helper around a new data object with its own private updates
         // dictionary.
         return new QueryFiltersHelper.QueryFilterAndHelper();
      }

      ///<summary>
      ///Get helper for QueryFilterOr data object
      ///</summary>
      public QueryFiltersHelper.QueryFilterOrHelper getQueryFilterOrHelper() {
         return new QueryFiltersHelper.QueryFilterOrHelper();
      }

      ///<summary>
      ///Get helper for QueryFilterNot data object
      ///</summary>
      public QueryFiltersHelper.QueryFilterNotHelper getQueryFilterNotHelper() {
         return new QueryFiltersHelper.QueryFilterNotHelper();
      }

      ///<summary>
      ///Get helper for QueryFilterEquals data object
      ///</summary>
      public QueryFiltersHelper.QueryFilterEqualsHelper getQueryFilterEqualsHelper() {
         return new QueryFiltersHelper.QueryFilterEqualsHelper();
      }

      ///<summary>
      ///Get helper for QueryFilterNotEquals data object
      ///</summary>
      public QueryFiltersHelper.QueryFilterNotEqualsHelper getQueryFilterNotEqualsHelper() {
         return new QueryFiltersHelper.QueryFilterNotEqualsHelper();
      }

      ///<summary>
      ///Get helper for QueryFilterContains data object
      ///</summary>
      public QueryFiltersHelper.QueryFilterContainsHelper getQueryFilterContainsHelper() {
         return new QueryFiltersHelper.QueryFilterContainsHelper();
      }

      ///<summary>
      ///Get helper for QueryFilterStartsWith data object
      ///</summary>
      public QueryFiltersHelper.QueryFilterStartsWithHelper getQueryFilterStartsWithHelper() {
         return new QueryFiltersHelper.QueryFilterStartsWithHelper();
      }

      ///<summary>
      ///Get helper for QueryFilterBetween data object
      ///</summary>
      public QueryFiltersHelper.QueryFilterBetweenHelper getQueryFilterBetweenHelper() {
         return new QueryFiltersHelper.QueryFilterBetweenHelper();
      }


      ///<summary>
      ///Helper methods for:
      ///<para>QueryFilterAnd</para>
      ///</summary>
      public class QueryFilterAndHelper {

         /// <summary>
         /// Every accessor in this helper reads and writes this object directly; the helper holds
         /// no copy of its own.
         /// </summary>
         private QueryFilterAnd vlsi;

         private string prefix;

         /// <summary>
         /// This field is public and can be replaced directly, bypassing the null check in
         /// setUpdates; a null here makes every setter throw.
         /// </summary>
         public System.Collections.Generic.IDictionary<string, object> updates;

         ///<summary>
         ///Default constructor will create and helper for a new data object
         ///</summary>
         public QueryFilterAndHelper() : this(create(), null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterAnd"/> data object</param>
         public QueryFilterAndHelper(QueryFilterAnd vlsi) : this(vlsi, null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterAnd"/> data object</param>
         ///<param name="updates">Memory to store changed properties</param>
         public QueryFilterAndHelper(QueryFilterAnd vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;

            // A null prefix becomes empty, so keys are just the property name, such as "filters".
            // A caller nesting helpers passes a prefix so that several helpers can write to one
            // shared dictionary without their keys colliding.
            this.prefix = prefix == null ? "" : prefix;

            // When no dictionary is given, a private one is made; changes are then only visible
            // through the public updates field. The data object passed in must not be null,
            // because every getter and setter reads it without a check.
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Create a data object of type <see cref="QueryFilterAnd"/>
         ///</summary>
         public static QueryFilterAnd create() {

            QueryFilterAnd vlsi = new QueryFilterAnd();

            return vlsi;

         }

         ///<summary>
         ///Set updates dictionary to get back list of properties that were changed
         ///</summary>
         ///<param name="updates">An empty dictionary "&amp;lt;string,Object>" to store changed properties.</param>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {

            // Passing null drops the previous dictionary and starts a new empty one, so entries
            // recorded before this call stay only in the old dictionary.
            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Get underlying <see cref="QueryFilterAnd"/> instance
         ///</summary>
         public QueryFilterAnd getDataObject() {

            return this.vlsi;

         }

         // filters
         ///<summary>
         ///Get filters
         ///</summary>
         public System.Collections.Generic.List<QueryFilter> getFilters() {

            // This returns a new list on every call, so adding or removing items in it does not
            // change the data object; call setFilters to write changes back. A null array yields
            // an empty list, never null.
            List<QueryFilter> list = new List<QueryFilter>();

            if (vlsi.Filters == null) {
               return list;
            }

            foreach (QueryFilter item in vlsi.Filters) {
               list.Add(item);
            }

            return list;

         }

         ///<summary>
         ///Set filters
         ///<para>Required = true</para>
         ///</summary>
         public void setFilters(System.Collections.Generic.List<QueryFilter> value) {

            // An empty list is stored as null, not as a zero-length array, so a filter with no
            // children looks the same as one never set. The updates entry below then also records
            // null.
            if (value == null || value.Count == 0) {

               vlsi.Filters = null;

            } else {

               // Build a fresh array sized to the list so the data object never shares storage
               // with the caller's list; later changes to that list do not reach the filter. Items
               // themselves are stored by reference, so editing a child filter after this call
               // still changes this one.
               vlsi.Filters = new EvteTo.Hv.QueryFilter[value.Count];

               int _slot = 0;
               foreach (QueryFilter item in value) {

                  vlsi.Filters[_slot] = item;
                  _slot++;

               }

            }

            // This records the stored array, or null, under the prefixed key even when the value
            // did not change, so a repeat call overwrites the earlier entry. With prefix "where."
            // the key is "where.filters".
            updates[prefix + "filters"] = vlsi.Filters;

         }

      }

      ///<summary>
      ///Helper methods for:
      ///<para>QueryFilterOr</para>
      ///</summary>
      public class QueryFilterOrHelper {

         private QueryFilterOr vlsi;

         private string prefix;

         public System.Collections.Generic.IDictionary<string, object> updates;

         ///<summary>
         ///Default constructor will create and helper for a new data object
         ///</summary>
         public QueryFilterOrHelper() : this(create(), null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterOr"/> data object</param>
         public QueryFilterOrHelper(QueryFilterOr vlsi) : this(vlsi, null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterOr"/> data object</param>
         ///<param name="updates">Memory to store changed properties</param>
         public QueryFilterOrHelper(QueryFilterOr vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;

            this.prefix = prefix == null ? "" : prefix;

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Create a data object of type <see cref="QueryFilterOr"/>
         ///</summary>
         public static QueryFilterOr create() {

            QueryFilterOr vlsi = new QueryFilterOr();

            return vlsi;

         }

         ///<summary>
         ///Set updates dictionary to get back list of properties that were changed
         ///</summary>
         ///<param name="updates">An empty dictionary "&amp;lt;string,Object>" to store changed properties.</param>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Get underlying <see cref="QueryFilterOr"/> instance
         ///</summary>
         public QueryFilterOr getDataObject() {

            return this.vlsi;

         }

         // filters
         ///<summary>
         ///Get filters
         ///</summary>
         public System.Collections.Generic.List<QueryFilter> getFilters() {

            // This is a new list each call; edits to it are not seen by the data object until
            // setFilters is called.
            List<QueryFilter> list = new List<QueryFilter>();

            if (vlsi.Filters == null) {
               return list;
            }

            foreach (QueryFilter item in vlsi.Filters) {
               list.Add(item);
            }

            return list;

         }

         ///<summary>
         ///Set filters
         ///<para>Required = true</para>
         ///</summary>
         public void setFilters(System.Collections.Generic.List<QueryFilter> value) {

            // An empty list is stored as null, so the Or filter with no children and the unset one
            // look the same.
            if (value == null || value.Count == 0) {

               vlsi.Filters = null;

            } else {

               // Same copy rule as the And helper: a new array per call, with each child filter
               // held by reference.
               vlsi.Filters = new EvteTo.Hv.QueryFilter[value.Count];

               int _slot = 0;
               foreach (QueryFilter item in value) {

                  vlsi.Filters[_slot] = item;
                  _slot++;

               }

            }

            // Records the stored array, or null, under the prefixed key; a later call overwrites
            // it.
            updates[prefix + "filters"] = vlsi.Filters;

         }

      }

      ///<summary>
      ///Helper methods for:
      ///<para>QueryFilterNot</para>
      ///</summary>
      public class QueryFilterNotHelper {

         private QueryFilterNot vlsi;

         private string prefix;

         public System.Collections.Generic.IDictionary<string, object> updates;

         ///<summary>
         ///Default constructor will create and helper for a new data object
         ///</summary>
         public QueryFilterNotHelper() : this(create(), null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterNot"/> data object</param>
         public QueryFilterNotHelper(QueryFilterNot vlsi) : this(vlsi, null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterNot"/> data object</param>
         ///<param name="updates">Memory to store changed properties</param>
         public QueryFilterNotHelper(QueryFilterNot vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;

            this.prefix = prefix == null ? "" : prefix;

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Create a data object of type <see cref="QueryFilterNot"/>
         ///</summary>
         public static QueryFilterNot create() {

            // Each call makes a new Not filter, so helpers never share the data object.
            QueryFilterNot vlsi = new QueryFilterNot();

            // The inner filter starts as an empty QueryFilter rather than null, so getFilter on a
            // new Not filter returns an object. It stays a placeholder until setFilter replaces
            // it.
            vlsi.Filter=new QueryFilter();

            return vlsi;

         }

         ///<summary>
         ///Set updates dictionary to get back list of properties that were changed
         ///</summary>
         ///<param name="updates">An empty dictionary "&amp;lt;string,Object>" to store changed properties.</param>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Get underlying <see cref="QueryFilterNot"/> instance
         ///</summary>
         public QueryFilterNot getDataObject() {

            return this.vlsi;

         }

         // filter
         ///<summary>
         ///Get filter
         ///</summary>
         public QueryFilter getFilter() {

            return vlsi.Filter;

         }

         ///<summary>
         ///Set filter
         ///<para>Required = true</para>
         ///</summary>
         public void setFilter(QueryFilter value) {

            // Any value is accepted, including null, which overwrites the placeholder set in
            // create.
            vlsi.Filter = value;

            // The key is the prefix plus "filter" in the singular, unlike the "filters" key used
            // by And and Or.
            updates[prefix + "filter"] = vlsi.Filter;

         }

      }

      ///<summary>
      ///Helper methods for:
      ///<para>QueryFilterEquals</para>
      ///</summary>
      public class QueryFilterEqualsHelper {

         private QueryFilterEquals vlsi;

         private string prefix;

         public System.Collections.Generic.IDictionary<string, object> updates;

         ///<summary>
         ///Default constructor will create and helper for a new data object
         ///</summary>
         public QueryFilterEqualsHelper() : this(create(), null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterEquals"/> data object</param>
         public QueryFilterEqualsHelper(QueryFilterEquals vlsi) : this(vlsi, null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterEquals"/> data object</param>
         ///<param name="updates">Memory to store changed properties</param>
         public QueryFilterEqualsHelper(QueryFilterEquals vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;

            this.prefix = prefix == null ? "" : prefix;

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Create a data object of type <see cref="QueryFilterEquals"/>
         ///</summary>
         public static QueryFilterEquals create() {

            QueryFilterEquals vlsi = new QueryFilterEquals();

            return vlsi;

         }

         ///<summary>
         ///Set updates dictionary to get back list of properties that were changed
         ///</summary>
         ///<param name="updates">An empty dictionary "&amp;lt;string,Object>" to store changed properties.</param>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Get underlying <see cref="QueryFilterEquals"/> instance
         ///</summary>
         public QueryFilterEquals getDataObject() {

            return this.vlsi;

         }

         // memberName
         ///<summary>
         ///Get memberName
         ///</summary>
         public System.String getMemberName() {

            return vlsi.MemberName;

         }

         ///<summary>
         ///Set memberName
         ///<para>Required = true</para>
         ///</summary>
         public void setMemberName(System.String value) {

            // Null is stored and recorded like any other value; nothing here checks that the
            // member name exists.
            vlsi.MemberName = value;

            updates[prefix + "memberName"] = vlsi.MemberName;

         }

         // value
         ///<summary>
         ///Get value
         ///</summary>
         public System.Object getValue() {

            return vlsi.Value;

         }

         ///<summary>
         ///Set value
         ///<para>Required = true</para>
         ///</summary>
         public void setValue(System.Object value) {

            // The object is stored by reference and its type is not checked here.
            vlsi.Value = value;

            updates[prefix + "value"] = vlsi.Value;

         }

      }

      ///<summary>
      ///Helper methods for:
      ///<para>QueryFilterNotEquals</para>
      ///</summary>
      public class QueryFilterNotEqualsHelper {

         private QueryFilterNotEquals vlsi;

         private string prefix;

         public System.Collections.Generic.IDictionary<string, object> updates;

         ///<summary>
         ///Default constructor will create and helper for a new data object
         ///</summary>
         public QueryFilterNotEqualsHelper() : this(create(), null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterNotEquals"/> data object</param>
         public QueryFilterNotEqualsHelper(QueryFilterNotEquals vlsi) : this(vlsi, null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterNotEquals"/> data object</param>
         ///<param name="updates">Memory to store changed properties</param>
         public QueryFilterNotEqualsHelper(QueryFilterNotEquals vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;

            this.prefix = prefix == null ? "" : prefix;

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Create a data object of type <see cref="QueryFilterNotEquals"/>
         ///</summary>
         public static QueryFilterNotEquals create() {

            QueryFilterNotEquals vlsi = new QueryFilterNotEquals();

            return vlsi;

         }

         ///<summary>
         ///Set updates dictionary to get back list of properties that were changed
         ///</summary>
         ///<param name="updates">An empty dictionary "&amp;lt;string,Object>" to store changed properties.</param>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Get underlying <see cref="QueryFilterNotEquals"/> instance
         ///</summary>
         public QueryFilterNotEquals getDataObject() {

            return this.vlsi;

         }

         // memberName
         ///<summary>
         ///Get memberName
         ///</summary>
         public System.String getMemberName() {

            return vlsi.MemberName;

         }

         ///<summary>
         ///Set memberName
         ///<para>Required = true</para>
         ///</summary>
         public void setMemberName(System.String value) {

            // Null is stored and recorded like any other value.
            vlsi.MemberName = value;

            updates[prefix + "memberName"] = vlsi.MemberName;

         }

         // value
         ///<summary>
         ///Get value
         ///</summary>
         public System.Object getValue() {

            return vlsi.Value;

         }

         ///<summary>
         ///Set value
         ///<para>Required = true</para>
         ///</summary>
         public void setValue(System.Object value) {

            // The object is stored by reference and its type is not checked.
            vlsi.Value = value;

            updates[prefix + "value"] = vlsi.Value;

         }

      }

      ///<summary>
      ///Helper methods for:
      ///<para>QueryFilterContains</para>
      ///</summary>
      public class QueryFilterContainsHelper {

         private QueryFilterContains vlsi;

         private string prefix;

         public System.Collections.Generic.IDictionary<string, object> updates;

         ///<summary>
         ///Default constructor will create and helper for a new data object
         ///</summary>
         public QueryFilterContainsHelper() : this(create(), null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterContains"/> data object</param>
         public QueryFilterContainsHelper(QueryFilterContains vlsi) : this(vlsi, null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterContains"/> data object</param>
         ///<param name="updates">Memory to store changed properties</param>
         public QueryFilterContainsHelper(QueryFilterContains vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;

            this.prefix = prefix == null ? "" : prefix;

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Create a data object of type <see cref="QueryFilterContains"/>
         ///</summary>
         public static QueryFilterContains create() {

            QueryFilterContains vlsi = new QueryFilterContains();

            return vlsi;

         }

         ///<summary>
         ///Set updates dictionary to get back list of properties that were changed
         ///</summary>
         ///<param name="updates">An empty dictionary "&amp;lt;string,Object>" to store changed properties.</param>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Get underlying <see cref="QueryFilterContains"/> instance
         ///</summary>
         public QueryFilterContains getDataObject() {

            return this.vlsi;

         }

         // memberName
         ///<summary>
         ///Get memberName
         ///</summary>
         public System.String getMemberName() {

            return vlsi.MemberName;

         }

         ///<summary>
         ///Set memberName
         ///<para>Required = true</para>
         ///</summary>
         public void setMemberName(System.String value) {

            // Null is stored and recorded like any other value.
            vlsi.MemberName = value;

            updates[prefix + "memberName"] = vlsi.MemberName;

         }

         // value
         ///<summary>
         ///Get value
         ///</summary>
         public System.Object getValue() {

            return vlsi.Value;

         }

         ///<summary>
         ///Set value
         ///<para>Required = true</para>
         ///</summary>
         public void setValue(System.Object value) {

            // The object is stored by reference; nothing here checks that it is a string.
            vlsi.Value = value;

            updates[prefix + "value"] = vlsi.Value;

         }

      }

      ///<summary>
      ///Helper methods for:
      ///<para>QueryFilterStartsWith</para>
      ///</summary>
      public class QueryFilterStartsWithHelper {

         private QueryFilterStartsWith vlsi;

         private string prefix;

         public System.Collections.Generic.IDictionary<string, object> updates;

         ///<summary>
         ///Default constructor will create and helper for a new data object
         ///</summary>
         public QueryFilterStartsWithHelper() : this(create(), null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterStartsWith"/> data object</param>
         public QueryFilterStartsWithHelper(QueryFilterStartsWith vlsi) : this(vlsi, null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterStartsWith"/> data object</param>
         ///<param name="updates">Memory to store changed properties</param>
         public QueryFilterStartsWithHelper(QueryFilterStartsWith vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;

            this.prefix = prefix == null ? "" : prefix;

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Create a data object of type <see cref="QueryFilterStartsWith"/>
         ///</summary>
         public static QueryFilterStartsWith create() {

            QueryFilterStartsWith vlsi = new QueryFilterStartsWith();

            return vlsi;

         }

         ///<summary>
         ///Set updates dictionary to get back list of properties that were changed
         ///</summary>
         ///<param name="updates">An empty dictionary "&amp;lt;string,Object>" to store changed properties.</param>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Get underlying <see cref="QueryFilterStartsWith"/> instance
         ///</summary>
         public QueryFilterStartsWith getDataObject() {

            return this.vlsi;

         }

         // memberName
         ///<summary>
         ///Get memberName
         ///</summary>
         public System.String getMemberName() {

            return vlsi.MemberName;

         }

         ///<summary>
         ///Set memberName
         ///<para>Required = true</para>
         ///</summary>
         public void setMemberName(System.String value) {

            // Null is stored and recorded like any other value.
            vlsi.MemberName = value;

            updates[prefix + "memberName"] = vlsi.MemberName;

         }

         // value
         ///<summary>
         ///Get value
         ///</summary>
         public System.Object getValue() {

            return vlsi.Value;

         }

         ///<summary>
         ///Set value
         ///<para>Required = true</para>
         ///</summary>
         public void setValue(System.Object value) {

            // The object is stored by reference; nothing here checks that it is a string.
            vlsi.Value = value;

            updates[prefix + "value"] = vlsi.Value;

         }

      }

      ///<summary>
      ///Helper methods for:
      ///<para>QueryFilterBetween</para>
      ///</summary>
      public class QueryFilterBetweenHelper {

         private QueryFilterBetween vlsi;

         private string prefix;

         public System.Collections.Generic.IDictionary<string, object> updates;

         ///<summary>
         ///Default constructor will create and helper for a new data object
         ///</summary>
         public QueryFilterBetweenHelper() : this(create(), null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterBetween"/> data object</param>
         public QueryFilterBetweenHelper(QueryFilterBetween vlsi) : this(vlsi, null, null) {

         }

         ///<summary>
         ///Constructor to initialize for an existing data object
         ///</summary>
         ///<param name="vlsi">An existing <see cref="QueryFilterBetween"/> data object</param>
         ///<param name="updates">Memory to store changed properties</param>
         public QueryFilterBetweenHelper(QueryFilterBetween vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {

            this.vlsi = vlsi;

            this.prefix = prefix == null ? "" : prefix;

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Create a data object of type <see cref="QueryFilterBetween"/>
         ///</summary>
         public static QueryFilterBetween create() {

            QueryFilterBetween vlsi = new QueryFilterBetween();

            return vlsi;

         }

         ///<summary>
         ///Set updates dictionary to get back list of properties that were changed
         ///</summary>
         ///<param name="updates">An empty dictionary "&amp;lt;string,Object>" to store changed properties.</param>
         public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {

            this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

         }

         ///<summary>
         ///Get underlying <see cref="QueryFilterBetween"/> instance
         ///</summary>
         public QueryFilterBetween getDataObject() {

            return this.vlsi;

         }

         // memberName
         ///<summary>
         ///Get memberName
         ///</summary>
         public System.String getMemberName() {

            return vlsi.MemberName;

         }

         ///<summary>
         ///Set memberName
         ///<para>Required = true</para>
         ///</summary>
         public void setMemberName(System.String value) {

            vlsi.MemberName = value;

            updates[prefix + "memberName"] = vlsi.MemberName;

         }

         // fromValue
         ///<summary>
         ///Get fromValue
         ///</summary>
         public System.Object getFromValue() {

            return vlsi.FromValue;

         }

         ///<summary>
         ///Set fromValue
         ///<para>Required = true</para>
         ///</summary>
         public void setFromValue(System.Object value) {

            // Each bound is stored on its own with no comparison against the other, so a lower
            // bound above the upper bound is kept as given.
            vlsi.FromValue = value;

            updates[prefix + "fromValue"] = vlsi.FromValue;

         }

         // toValue
         ///<summary>
         ///Get toValue
         ///</summary>
         public System.Object getToValue() {

            return vlsi.ToValue;

         }

         ///<summary>
         ///Set toValue
         ///<para>Required = true</para>
         ///</summary>
         public void setToValue(System.Object value) {

            // Stored as given; the order of the two bounds is not checked here.
            vlsi.ToValue = value;

            // Each bound has its own key, so setting both leaves two entries, for example
            // "fromValue" and "toValue" with an empty prefix.
            updates[prefix + "toValue"] = vlsi.ToValue;

         }

      }

   
   }

   
   ///<summary>
   ///Helper methods for:
   ///<para>QueryResults</para>
   ///</summary>
   public class QueryResultsHelper {

      private QueryResults vlsi;

      private string prefix;

      public System.Collections.Generic.IDictionary<string, object> updates;

      ///<summary>
      ///Default constructor will create and helper for a new data object
      ///</summary>
      public QueryResultsHelper() : this(create(), null, null) {

      }

      ///<summary>
      ///Constructor to initialize for an existing data object
      ///</summary>
      ///<param name="vlsi">An existing <see cref="QueryResults"/> data object</param>
      public QueryResultsHelper(QueryResults vlsi) : this(vlsi, null, null) {

      }

      ///<summary>
      ///Constructor to initialize for an existing data object
      ///</summary>
      ///<param name="vlsi">An existing <see cref="QueryResults"/> data object</param>
      ///<param name="updates">Memory to store changed properties</param>
      public QueryResultsHelper(QueryResults vlsi, string prefix, System.Collections.Generic.IDictionary<string, object> updates) {

         // The data object passed in must not be null, because each accessor reads it without a
         // check.
         this.vlsi = vlsi;

         this.prefix = prefix == null ? "" : prefix;

         // Without a given dictionary, changes are kept in a private one reachable only through
         // the public updates field.
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

      }

      ///<summary>
      ///Create a data object of type <see cref="QueryResults"/>
      ///</summary>
      public static QueryResults create() {

         QueryResults vlsi = new QueryResults();

         return vlsi;

      }

      ///<summary>
      ///Set updates dictionary to get back list of properties that were changed
      ///</summary>
      ///<param name="updates">An empty dictionary "&amp;lt;string,Object>" to store changed properties.</param>
      public void setUpdates(System.Collections.Generic.IDictionary<string, object> updates) {

         // Passing null starts a new empty dictionary and drops the previous one.
         this.updates = updates == null ? new System.Collections.Generic.Dictionary<string, object>() : updates;

      }

      ///<summary>
      ///Get underlying <see cref="QueryResults"/> instance
      ///</summary>
      public QueryResults getDataObject() {

         return this.vlsi;

      }

      // id
      ///<summary>
      ///Get id
      ///</summary>
      public EvteTo.Hv.QueryId getId() {

         return vlsi.Id;

      }

      ///<summary>
      ///Set id
      ///<para>Required = true</para>
      ///</summary>
      public void setId(EvteTo.Hv.QueryId value) {

         // The query id is stored by reference; a later change to that id object shows through
         // here.
         vlsi.Id = value;

         updates[prefix + "id"] = vlsi.Id;

      }

      // startingOffset
      ///<summary>
      ///Get startingOffset
      ///</summary>
      public System.Int32 getStartingOffset() {

         return vlsi.StartingOffset;

      }

      ///<summary>
      ///Set startingOffset
      ///<para>Required = true</para>
      ///</summary>
      public void setStartingOffset(System.Int32 value) {

         // Any integer is accepted here, negative ones included.
         vlsi.StartingOffset = value;

         updates[prefix + "startingOffset"] = vlsi.StartingOffset;

      }

      // remainingCount
      ///<summary>
      ///Get remainingCount
      ///<para>Required = false</para>
      ///</summary>
      public System.Nullable<System.Int32> getRemainingCount() {

         return vlsi.RemainingCount;

      }

      ///<summary>
      ///Set remainingCount
      ///<para>Required = false</para>
      ///</summary>
      public void setRemainingCount(System.Nullable<System.Int32> value) {

         // The count is nullable, and a null is stored and recorded like a number.
         vlsi.RemainingCount = value;

         updates[prefix + "remainingCount"] = vlsi.RemainingCount;

      }

      // results
      ///<summary>
      ///Get results
      ///</summary>
      public System.Collections.Generic.List<System.Object> getResults() {

         // This is a new list each call, and it is empty when no results are stored; edits to it
         // are not written back.
         List<System.Object> list = new List<System.Object>();

         if (vlsi.Results == null) {
            return list;
         }

         foreach (System.Object item in vlsi.Results) {
            list.Add(item);
         }

         return list;

      }

      ///<summary>
      ///Set results
      ///<para>Required = true</para>
      ///</summary>
      public void setResults(System.Collections.Generic.List<System.Object> value) {

         // An empty list is stored as null, so a page with no rows and an unset page look the
         // same.
         if (value == null || value.Count == 0) {

            vlsi.Results = null;

         } else {

            // Results are copied into a fresh array of the list's length; the items themselves are
            // stored by reference.
            vlsi.Results = new System.Object[value.Count];

            int _slot = 0;
            foreach (System.Object item in value) {

               vlsi.Results[_slot] = item;
               _slot++;

            }

         }

         // Records the stored array, or null, under the prefixed key.
         updates[prefix + "results"] = vlsi.Results;

      }

   }

   
   ///<summary>
   ///Service specific helper methods for:
   ///<para>QueryService</para>
   ///</summary>
   public class QueryServiceService {

      ///<summary>
      ///Get the count of results rows for a query, from reading the object definition
      ///</summary>
      public System.Int32 QueryService_GetCount(Services service, EvteTo.Hv.QueryDefinition definition) {
         // Each method only forwards to service.QueryService; the service and its QueryService
         // member must not be null. Errors from the server call are not caught here and pass to
         // the caller.
         return service.QueryService.QueryService_GetCount(definition);
      }
      ///<summary>
      ///One shot query
      ///</summary>
      public EvteTo.Hv.QueryResults QueryService_Query(Services service, EvteTo.Hv.QueryDefinition definition) {
         return service.QueryService.QueryService_Query(definition);
      }
      ///<summary>
      ///Create a query, specified by "definition"
      ///</summary>
      public EvteTo.Hv.QueryResults QueryService_Create(Services service, EvteTo.Hv.QueryDefinition definition) {
         // The id in the returned results is what GetNext and Delete need later.
         return service.QueryService.QueryService_Create(definition);
      }
      ///<summary>
      ///Get the next results
      ///</summary>
      public EvteTo.Hv.QueryResults QueryService_GetNext(Services service, EvteTo.Hv.QueryId id) {
         // The id should come from the results of a create call, and each call returns the next
         // results for that query.
         return service.QueryService.QueryService_GetNext(id);
      }
      ///<summary>
      ///Delete the query object
      ///</summary>
      public void QueryService_Delete(Services service, EvteTo.Hv.QueryId id) {
         // After this call the id should not be passed to GetNext again.
         service.QueryService.QueryService_Delete(id);
      }
      ///<summary>
      ///Delete all query objects associated with our service
      ///</summary>
      public void QueryService_DeleteAll(Services service) {
         // This takes no id, so every query object of this service is deleted in one call.
         service.QueryService.QueryService_DeleteAll();
      }

      public ManagedObjectReference getMob() {
         ManagedObjectReference mor = new ManagedObjectReference();
         // Type and value are both the fixed text "QueryService", so each call returns a new
         // reference that is equal in content to the last one.
         mor.Type = "QueryService";
         mor.Value = "QueryService";
         return mor;
      }

   }

}
