namespace EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice
{
   using System.Diagnostics;
   using Interop.V1;
   using Interop.V1.VirtualDevice;
   using Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.Client20;
   using EvteTo.Vim;

   /// <summary>
   ///    Represents a SCSI pass-through virtual device on vSphere.
   /// </summary>
   public class ScsiPassthroughDeviceImpl : PassThroughDeviceImpl, ScsiPassthroughDeviceInterop
      {
         /// <summary>
         ///    The string containing the pass-through device type.
         ///    Standard response is disk.
         /// </summary>
         private readonly string _class;

         /// <summary>
         ///    The key for the controller this device resides on.
         /// </summary>
         private int _controllerKey;

         /// <summary>
         ///    The unit number for the device on the controller.
         /// </summary>
         private int _unitNumber;

         /// <summary>
         ///    The key for the controller this device is a member of.
         /// </summary>
         public int ControllerKey
         {
            [DebuggerStepThrough]
            get { return _controllerKey; }
            // The internal setter lets callers adjust clones; the original object keeps its own
            // value.
            internal set { _controllerKey = value; }
         }

         /// <summary>
         ///    The string containing the pass-through device type.
         /// </summary>
         public string Class
         {
            [DebuggerStepThrough]
            get { return _class; }
         }

         /// <summary>
         ///    The unit number that this device is using on its controller.
         /// </summary>
         public int UnitNumber
         {
            [DebuggerStepThrough]
            get { return _unitNumber; }
            internal set { _unitNumber = value; }
         }

         /// <summary>
         /// A null controllerKey leaves the controller key at zero instead of failing.
         /// </summary>
         internal ScsiPassthroughDeviceImpl(string name, string vendorName, 
            int unitNumber, int? controllerKey,
            string @class, string vmId, string vmHostId, int? key, 
            VIAutomation client, VirtualMachineScsiPassthroughInfo extensionData) 
         : base(name, vendorName, vmId, vmHostId, key, client, extensionData)
         {
            _unitNumber = unitNumber;
            _class = @class;

            // Unboxing is guarded because a null int? cast to int would throw.
            if (controllerKey != null)
            {
               _controllerKey = (int)controllerKey;
            }
         }

         /// <summary>
         /// Creates a shallow copy of the current object. Used in cmdlets for 
         /// returning modified clones of the backend's objects without changing
         /// the state of the real objects.
         /// </summary>
         /// <returns>a shallow copy of the current object</returns>
         internal ScsiPassthroughDeviceImpl Clone()
         {
            // MemberwiseClone copies the fields but shares referenced objects such as extension
            // data, so changing those objects through the clone also changes the original.
            return (ScsiPassthroughDeviceImpl)this.MemberwiseClone();
         }
      }
}
