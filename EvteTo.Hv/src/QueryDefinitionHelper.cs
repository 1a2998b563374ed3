using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;


namespace EvteTo.Hv {
   /** Helper class for wrapping QueryDefinition objects
    * <P>
    * Helper class for QueryDefinition objects.  This class is provided to make working with
    * certain EJB operations easier.
    *
    * <P>Typically, when performing read like operations, the values returned
    * from the EJB implementation are what we want to operate against.
    * However, when dealing with write-like operations, typically we don't
    * want to write the entire object back down to the EJB since this will
    * may unintentional cause concurrency problems.  Instead, we want only to
    * particular properties that we know we've changed.  QueryDefinitionHelper
    * makes this easier to do by keeping track of the property changes that
    * are made to QueryDefinition.  This information can then be gathered and
    * passed to the appropriate update call when we're ready to write out
    * back to the EJB.
    *
    * <P>Read-like operations:
    * <PRE>
    *   QueryDefinition info = endpoint.get();
    *   QueryDefinitionHelper infoHelper = new QueryDefinitionHelper(info);
    * </PRE>
    * <P>
    * Write-like operations:
    * <PRE>
    *   QueryDefinitionHelper infoHelper = new QueryDefinitionHelper();
    *   infoHelper.setXXX(newValue);
    *   endpoint.update(infoHelper);
    * </PRE>
    * <P>
    */
   public class QueryDefinitionHelper  {
      /// <summary>
      /// Setters write through to the query object and record each change, as in the other helpers.
      /// </summary>
      private QueryDefinition vlsi;
      private string prefix;
      public IDictionary<string, object> updates;

      /**
       * Construct a new helper wrapper around the underlying QueryDefinition
       *
       */
      public  QueryDefinitionHelper() : this( create(), null, null) {
      }
      /**
       * Construct a new helper wrapper around the underlying QueryDefinition
       *
       * @param vlsi the interface object managed by this
       * helper class
       */
      public  QueryDefinitionHelper(QueryDefinition vlsi) : this(vlsi, null, null) {
      }

      /**
       * Package private for internal use by helper objects stitched together to
       * multiple levels of object depth
       */
      public  QueryDefinitionHelper(QueryDefinition vlsi, string prefix, IDictionary<string, object> updates) {
         this.vlsi = vlsi;
         this.prefix = prefix == null ? "" : prefix;
         // A supplied map is shared rather than copied, so nested use records changes in the
         // caller's map.
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
      /**
       * Create a new instance of the managed inteface object
       * @return new instance of QueryDefinition
       */
      public static QueryDefinition create() {
         QueryDefinition vlsi = new QueryDefinition();
         return vlsi;
      }
      public void setUpdates(IDictionary<string, object> updates) {
         // Null resets to an empty map, discarding any changes recorded so far.
         this.updates = updates == null ? new Dictionary<string, object>() : updates;
      }
/**
       * Get the underlying data object managed by this helper object.
       *
       * Typically, callers will use this method to get the underlying
       * data object to pass to an operation (such as update).
       *
       * @return a QueryDefinition containing the various attribute values.
       */

      public  QueryDefinition getDataObject() {
         return vlsi;
      }
       /**
        * Get the value of the <code> queryEntityType </code> field.
        * <br> entity type upon which query will be applied
       * @return  queryEntityType {@link java.lang.String} The <code> queryEntityType </code> value
       */
      public  string getQueryEntityType() {
         return vlsi.QueryEntityType;
      }
       /**
        * Set the value of the <code> queryEntityType </code> field
        * <br> entity type upon which query will be applied
       *
       * @param value value to set the <code> queryEntityType </code> to.
       */
       public  void setQueryEntityType(string value) {
          vlsi.QueryEntityType = value;
          updates[prefix + "queryEntityType"] = vlsi.QueryEntityType;
      }

       /**
        * Get the value of the <code> filter </code> field.
        * <br> Filter applied to entity prior to return
       * @return  filter {@link com.evteto.vdi.vlsi.xsd._20080825.QueryFilter} The <code> filter </code> value
       */
      public  QueryFilter getFilter() {
         return vlsi.Filter;
      }
       /**
        * Set the value of the <code> filter </code> field
        * <br> Filter applied to entity prior to return
       *
       * @param value value to set the <code> filter </code> to.
       */
       public  void setFilter(QueryFilter value) {
          vlsi.Filter = value;
          updates[prefix + "filter"] = vlsi.Filter;
      }

       /**
        * Get the value of the <code> sortBy </code> field.
        * <br> Sortby field
       * @return  sortBy {@link java.lang.String} The <code> sortBy </code> value
       */
      public  string getSortBy() {
         return vlsi.SortBy;
      }
       /**
        * Set the value of the <code> sortBy </code> field
        * <br> Sortby field
       *
       * @param sortBy value to set the <code> sortBy </code> to.
       */
       public  void setSortBy(string value) {
          vlsi.SortBy = value;
          updates[prefix + "sortBy"] = vlsi.SortBy;
      }
       /**
        * Get the value of the <code> sortDescending </code> field.
        * <br> Sort order
       * @return  sortDescending Java.Lang.Boolean value  The <code> sortDescending </code> value
       */
      public  bool ? getSortDescending() {
         return vlsi.SortDescending;
      }
       /**
        * Set the value of the <code> sortDescending </code> field
        * <br> Sort order
       *
       * @param sortDescending value to set the <code> sortDescending </code> to.
       */
       public  void setSortDescending(bool ? value) {
          vlsi.SortDescending = value;
          // Null is stored and recorded like any other value, so clearing sortDescending still
          // sends an entry for it.
          updates[prefix + "sortDescending"] = vlsi.SortDescending;
      }
       /**
        * Get the value of the <code> startingOffset </code> field.
        * <br> Starting row to return, null defaults to 0 (first row)
       * @return  startingOffset Int value  The <code> startingOffset </code> value
       */
      public  int ? getStartingOffset() {
         return vlsi.StartingOffset;
      }
       /**
        * Set the value of the <code> startingOffset </code> field
        * <br> Starting row to return, null defaults to 0 (first row)
       *
       * @param startingOffset value to set the <code> startingOffset </code> to.
       */
       public  void setStartingOffset(int ? value) {
          vlsi.StartingOffset = value;
          // Null is recorded as an update; per the field's description, the service then starts at
          // row 0.
          updates[prefix + "startingOffset"] = vlsi.StartingOffset;
      }
       /**
        * Get the value of the <code> limit </code> field.
        * <br> Number of rows to return; if present, value should be at least 1, but cannot be larger than configured limit on data (ViewComposer by default)
       * @return  limit Int value  The <code> limit </code> value
       */
      public  int ? getLimit() {
         return vlsi.Limit;
      }
       /**
        * Set the value of the <code> limit </code> field
        * <br> Number of rows to return; if present, value should be at least 1, but cannot be larger than configured limit on data (ViewComposer by default)
       *
       * @param limit value to set the <code> limit </code> to.
       */
       public  void setLimit(int ? value) {
          vlsi.Limit = value;
          // No range check happens here, so a value below 1 is sent unchanged for the service to
          // reject or handle.
          updates[prefix + "limit"] = vlsi.Limit;
      }
       /**
        * Get the value of the <code> maxPageSize </code> field.
        * <br> Max number of rows in a 'page' to return, defaults to 10240, range is [2,10240]
       * @return  maxPageSize Int value  The <code> maxPageSize </code> value
       */
      public  int ? getMaxPageSize() {
         return vlsi.MaxPageSize;
      }
       /**
        * Set the value of the <code> maxPageSize </code> field
        * <br> Max number of rows in a 'page' to return, defaults to 10240, range is [2,10240]
       *
       * @param maxPageSize value to set the <code> maxPageSize </code> to.
       */
       public  void setMaxPageSize(int ? value) {
          vlsi.MaxPageSize = value;
          // No range check happens here either; values outside the documented [2,10240] range are
          // passed through unchanged.
          updates[prefix + "maxPageSize"] = vlsi.MaxPageSize;
      }
   }
}
