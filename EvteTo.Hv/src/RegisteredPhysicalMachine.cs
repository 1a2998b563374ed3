namespace EvteTo.Hv {
   using EvteTo.Hv;
   using ViewApi = global::ViewApi;
   
   /// <summary>
   /// Client-side wrapper for registered physical machines. Machines are addressed by MachineId,
   /// and all calls target this object's MoRef.
   /// </summary>
   public
   class RegisteredPhysicalMachine : ViewBase {
      
      /// <summary>
      /// The client and MoRef are passed to ViewBase. MoRef becomes _this in every request.
      /// </summary>
      public RegisteredPhysicalMachine(AlvoviaClient client, ManagedObjectReference moRef) : 
              base(client, moRef) {
      }
      
      /// <summary>
      /// Obtain registered physical machine.
      /// <p>
      /// An User with one of the following privileges can perform this operation for physical machines owned by that user.
      /// <ul>
      /// <li>view VDI Machines</li>
      /// </ul>
      /// </p>
      /// <p>
      /// An User with one of the following privileges can perform this operation for physical machines in Farms and owned by that user.
      /// <ul>
      /// <li>Do not check user permissions</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Id of physical machine.</param>
      /// <returns>Registered physical machine.</returns>
      /// <exception cref="Vim.EntityNotFound">
      /// If no physical machine with specified id exists.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public RegisteredPhysicalMachineInfo RegisteredPhysicalMachine_Get(MachineId id) {
         // This stays null until the reply has been converted. A fault throws instead of
         // returning.
         RegisteredPhysicalMachineInfo o = null;
         try {
            ViewApi.RegisteredPhysicalMachine_GetRequestType requestType = new ViewApi.RegisteredPhysicalMachine_GetRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            // The id is a general MachineId, not a type specific to physical machines. The service
            // decides whether the id refers to a physical machine.
            requestType.id = ((ViewApi.MachineId)(VIConvert.ToWsdlType(id)));
            ViewApi.RegisteredPhysicalMachine_GetResponse1 res = ViewApiServiceProxy.RegisteredPhysicalMachine_Get(new ViewApi.RegisteredPhysicalMachine_GetRequest(requestType));
            // The payload is read from RegisteredPhysicalMachine_GetResponse.returnval.
            ViewApi.RegisteredPhysicalMachineInfo ret = res.RegisteredPhysicalMachine_GetResponse.returnval;
            o = ((RegisteredPhysicalMachineInfo)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
      
      /// <summary>
      /// Delete registered physical machine.
      /// <p>
      /// An User with one of the following privileges can perform this operation for physical machines owned by that user.
      /// <ul>
      /// <li>View VDI Machines</li>
      /// <li>Create VDI Machines</li>
      /// <li>Modify VDI Machines</li>
      /// <li>Delete VDI Machines</li>
      /// </ul>
      /// </p>
      /// <p>
      /// An User with one of the following privileges can perform this operation for physical machines in Farms and owned by that user.
      /// <ul>
      /// <li>Do not check user permissions</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="id">Id of the machine to be deleted.</param>
      /// <exception cref="Vim.EntityNotFound">
      /// If no machine with specified id exists.
      /// </exception>
      /// <exception cref="Vim.InvalidType">
      /// If machine specified by id is not a physical machine.
      /// </exception>
      /// <exception cref="Vim.InvalidOperation">
      /// If a non-manually provisioned machine is specified.
      /// </exception>
      /// <exception cref="Vim.PermissionDenied">
      /// If the user doesn't have required permission to perform the operation.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public void RegisteredPhysicalMachine_Delete(MachineId id) {
         // Delete returns nothing. Any rejection by the service comes back as a translated fault.
         try {
            ViewApi.RegisteredPhysicalMachine_DeleteRequestType requestType = new ViewApi.RegisteredPhysicalMachine_DeleteRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            requestType.id = ((ViewApi.MachineId)(VIConvert.ToWsdlType(id)));
            // The response wrapper is not read, because the operation yields no value.
            ViewApi.RegisteredPhysicalMachine_DeleteResponse1 res = ViewApiServiceProxy.RegisteredPhysicalMachine_Delete(new ViewApi.RegisteredPhysicalMachine_DeleteRequest(requestType));
         }
         catch (System.ServiceModel.FaultException e) {
            throw FaultUtility.HandleFault(e);
         }
      }
      
      /// <summary>
      /// Register or re-register physical machine.
      /// <p>
      /// A physical machine will be registered as R2P(Manual user assignment) if the user is dedicated.
      /// Otherwise the machine is registered either as a floating machine or a unassigned machine depending 
      /// on whether the user is specified in the login session or not.
      /// <p>
      /// An User with one of the following privileges can perform this operation.
      /// <ul>
      /// <li>View VDI Machines</li>
      /// <li>Create VDI Machines</li>
      /// <li>Modify VDI Machines</li>
      /// <li>Delete VDI Machines</li>
      /// </ul>
      /// </p>
      /// </summary>
      /// <param name="spec">
      /// Specification object to register the physical machine.
      /// </param>
      /// <returns>
      /// Machine Id and user status of the machine.
      /// </returns>
      /// <exception cref="Vim.InvalidArgument">
      /// No machine name is specified in the LDAP DN, or provided user is something strange.
      /// </exception>
      /// <exception cref="Vim.DuplicateName">
      /// If there are multiple entries in the system that are using the same base DN.
      /// </exception>
      /// <exception cref="Vim.EntityNotFound">
      /// If no machines belonging to the specified pool found.
      /// </exception>
      /// <exception cref="Vim.PermissionDenied">
      /// If the user doesn't have required permission to perform the operation.
      /// </exception>
      /// <exception cref="Vim.ComDbConnection">
      /// Database error occurred.
      /// </exception>
      public RegisteredPhysicalMachineRegisterResult RegisteredPhysicalMachine_Register(RegisteredPhysicalMachineRegisterSpec spec) {
         // The result carries the machine id and user status. It stays null if conversion is never
         // reached.
         RegisteredPhysicalMachineRegisterResult o = null;
         try {
            ViewApi.RegisteredPhysicalMachine_RegisterRequestType requestType = new ViewApi.RegisteredPhysicalMachine_RegisterRequestType();
            requestType._this = ((ViewApi.ManagedObjectReference)(VIConvert.ToWsdlType(this.MoRef)));
            // The spec alone selects the machine to register or re-register. No id is sent.
            requestType.spec = ((ViewApi.RegisteredPhysicalMachineRegisterSpec)(VIConvert.ToWsdlType(spec)));
            ViewApi.RegisteredPhysicalMachine_RegisterResponse1 res = ViewApiServiceProxy.RegisteredPhysicalMachine_Register(new ViewApi.RegisteredPhysicalMachine_RegisterRequest(requestType));
            ViewApi.RegisteredPhysicalMachineRegisterResult ret = res.RegisteredPhysicalMachine_RegisterResponse.returnval;
            // The cast must match the WSDL RegisterResult that was read from returnval.
            o = ((RegisteredPhysicalMachineRegisterResult)(VIConvert.ToVim(ret)));
         }
         catch (System.ServiceModel.FaultException e) {
            // Faults are translated by FaultUtility.HandleFault and thrown.
            throw FaultUtility.HandleFault(e);
         }
         return o;
      }
   }
}
