/*
 * Represents a named metric series with a unit, an expected interval and an array of samples.
 * Population copies the scalar values and converts each SampleType into a Sample view.
 * GetSchemaObject converts them back by calling each Sample's own GetSchemaObject. As a plain
 * SchemaConvertable, it writes no attributes or extension data.
 */
using EvteTo.VimAutomation.Cloud.Views;

namespace EvteTo.VimAutomation.Cloud.Views
{
   public partial class TimeSeriesMetric : SchemaConvertable
   {
      private string _name;
      private string _unit;
      /// <summary>
      /// Starts at 0 on a parameterless view, and 0 is written out unless the value is set.
      /// </summary>
      private int _expectedInterval;
      private Sample[] _sample;
      internal TimeSeriesMetric(EvteTo.VimAutomation.Cloud.Schema.TimeSeriesMetricType schemaObject, CloudClient client) : base(schemaObject, client) {
         this.PopulateFromSchemaObject(schemaObject, client);
      }
      internal override void PopulateFromSchemaObject(object schemaObjectData, CloudClient client) {
         base.PopulateFromSchemaObject(schemaObjectData, client);
         var obj = (EvteTo.VimAutomation.Cloud.Schema.TimeSeriesMetricType)schemaObjectData;
         _name = obj.name;
         _unit = obj.unit;
         _expectedInterval = obj.expectedInterval;
         // Samples are converted one by one in order; a schema array of 60 samples gives a
         // 60-element Sample array.
         if( obj.Sample != null) {
            _sample = new Sample[obj.Sample.Length];
            for (int i =0; i < obj.Sample.Length; i++) {
                _sample[i] = SchemaConvertable.ConvertFromSchemaObject<Sample>(obj.Sample[i], client);
            }
         }
         AfterUpdateFromServer();
      }
      public TimeSeriesMetric() {}
      public string Name {
         get {
             return _name;
         }
         set {
             _name = value;
         }
      }
      public string Unit {
         get {
             return _unit;
         }
         set {
             _unit = value;
         }
      }
      public int ExpectedInterval {
         get {
             return _expectedInterval;
         }
         set {
             _expectedInterval = value;
         }
      }
      public Sample[] Sample {
         get {
             return _sample;
         }
         set {
             _sample = value;
         }
      }
      internal override object GetSchemaObject() {
        EvteTo.VimAutomation.Cloud.Schema.TimeSeriesMetricType obj = new EvteTo.VimAutomation.Cloud.Schema.TimeSeriesMetricType();
        obj.unit = this.Unit;
        obj.name = this.Name;
        obj.expectedInterval = this.ExpectedInterval;
        // The schema array is sized to the view array before filling, and each Sample must be
        // non-null because its GetSchemaObject is called.
        if (this.Sample != null) {
         obj.Sample = new EvteTo.VimAutomation.Cloud.Schema.SampleType[this.Sample.Length];
         for(int i=0; i< this.Sample.Length; i++) {
             obj.Sample[i] = (EvteTo.VimAutomation.Cloud.Schema.SampleType)this.Sample[i].GetSchemaObject();
         }
       }
        return obj;
      }
      
      }
}
