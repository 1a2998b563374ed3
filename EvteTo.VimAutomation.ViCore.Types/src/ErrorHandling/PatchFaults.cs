using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling
{
   /// <summary>
   /// This is the base for the patch faults that concern a single patch id. PatchAlreadyInstalled,
   /// PatchMissingDependencies and PatchSuperseded extend it, so catching this type also catches
   /// those.
   /// </summary>
   public class PatchNotApplicable : VimFault
   {
       private string _patchID;
       #region Constructors

       /// <summary>
       /// Constructor
       /// </summary>
       public PatchNotApplicable(string errorId, VimException.ErrorCategory errorCategory,
          string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
          string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string patchID)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
       {
           // The id is stored unchecked. A null or empty id is kept as it is.
           _patchID = patchID;
       }

       #endregion

        #region Properties

        public string PatchID { get { return _patchID; } set { _patchID = value; } }

       #endregion

   }
   /// <summary>
   /// Adds no data. The type itself tells the caller that the patch id is already present on the
   /// host.
   /// </summary>
   public class PatchAlreadyInstalled : PatchNotApplicable
   {
       #region Constructors

       /// <summary>
       /// Constructor
       /// </summary>
       public PatchAlreadyInstalled(string errorId, VimException.ErrorCategory errorCategory,
          string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
          string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string patchID)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, patchID)
       {

       }

       #endregion
   }
   /*
    * Fault indicating patch binaries not found
    */
   public class PatchBinariesNotFound : VimFault
   {
       #region Fields

       /// <summary>
       /// This class derives straight from VimFault and not from PatchNotApplicable, so it keeps
       /// its own copy of the patch id.
       /// </summary>
       private string _patchID;
       private List<string> _binary;

       #endregion

       #region Constructors

       /// <summary>
       /// Constructor
       /// </summary>
       public PatchBinariesNotFound(string errorId, VimException.ErrorCategory errorCategory,
          string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
          string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string patchID, List<string> binary)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
       {
           // The binary list is kept by reference, so later changes the caller makes to the list
           // show through the Binary property.
           _patchID = patchID;
           _binary = binary;
       }

       #endregion

       #region Properties

       public string PatchID { get { return _patchID; } set { _patchID = value; } }
       public List<string> Binary { get { return _binary; } set { _binary = value; } }

       #endregion
   }


   /*
    * This fault is thrown when a patch fails to install.
    * e.g., a file system error occurred or the remote host has been rebooted.
    */
   public class PatchInstallFailed : PlatformConfigFault
   {
       #region Fields

       /// <summary>
       /// This tells the caller whether the host undid the partial install after the failure.
       /// </summary>
       private bool _rolledBack;

       #endregion

       #region Constructors

       /// <summary>
       /// Constructor
       /// </summary>
       public PatchInstallFailed(string errorId, VimException.ErrorCategory errorCategory,
          string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
          string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string text, bool rolledBack)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage,
                  text)
       {
           // text goes to PlatformConfigFault, and only the rollback flag is kept here.
           _rolledBack = rolledBack;
       }

       #endregion

       #region Properties

       public bool RolledBack { get { return _rolledBack; } set { _rolledBack = value; } }

       #endregion
   }

   /*
    * The patch bundle or zip file is corrupted. This can be due to an incorrect download.
    * Ask the user to re-download the patch zip file, verify the
    * file integrity using the MD5 checksum provided, re-import the patch bundle
    * and retry this operation. 
    */
   public class PatchIntegrityError : PlatformConfigFault
   {
       #region Constructors

       /// <summary>
       /// Constructor
       /// </summary>
       public PatchIntegrityError(string errorId, VimException.ErrorCategory errorCategory,
          string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
          string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string text)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage,
                  text)
       {

       }

       #endregion
   }

   /*
    * The patch metadata file is missing elements or is corrupted.
    */
   public class PatchMetadataInvalid : VimFault
   {
       #region Fields

       /// <summary>
       /// Like PatchBinariesNotFound, this derives from VimFault and keeps its own patch id. The
       /// subclasses PatchMetadataCorrupted and PatchMetadataNotFound share both fields.
       /// </summary>
       private string _patchID;
       private List<string> _metaData;

       #endregion

       #region Constructors

       /// <summary>
       /// Constructor
       /// </summary>
       public PatchMetadataInvalid(string errorId, VimException.ErrorCategory errorCategory,
          string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
          string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string patchID, List<string> metaData)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage)
       {
           // metaData is stored by reference and may be null. The property returns it without
           // copying.
           _patchID = patchID;
           _metaData = metaData;
       }

       #endregion

       #region Properties

       public string PatchID { get { return _patchID; } set { _patchID = value; } }
       public List<string> MetaData { get { return _metaData; } set { _metaData = value; } }

       #endregion
   }


   /*
    * The patch metadata zip file is corrupted. This can be due to an incorrect download.
    * Ask the user to re-download the patch zip file, verify the
    * file integrity using the MD5 checksum provided, re-import the patch bundle
    * and retry this operation. 
    */
   public class PatchMetadataCorrupted : PatchMetadataInvalid
   {
       #region Constructors

       /// <summary>
       /// Constructor
       /// </summary>
       public PatchMetadataCorrupted(string errorId, VimException.ErrorCategory errorCategory,
          string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
          string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string patchID, List<string> metaData)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage,
                  patchID, metaData)
       {

       }

       #endregion

   }

   /*
    * The patch metadata zip file is missing. This can be due to an incorrect download.
    * Ask the user to re-download the patch zip file, verify the
    * file integrity using the MD5 checksum provided, re-import the patch bundle
    * and retry this operation. 
    */
   public class PatchMetadataNotFound : PatchMetadataInvalid
   {
       #region Constructors

       /// <summary>
       /// Constructor
       /// </summary>
       public PatchMetadataNotFound(string errorId, VimException.ErrorCategory errorCategory,
          string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
          string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string patchID, List<string> metaData)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage,
                  patchID, metaData)
       {

       }

       #endregion

   }

   /*
    * Thrown when missing pre-requisite patch or library
    */
   public class PatchMissingDependencies : PatchNotApplicable
   {
       #region Fields

       /// <summary>
       /// Missing patches and missing libraries are kept in separate lists, and either list may be
       /// null or empty.
       /// </summary>
       private List<string> _prerequisitePatch;
       private List<string> _prerequisiteLib;

       #endregion

       #region Constructors

       /// <summary>
       /// Constructor
       /// </summary>
       public PatchMissingDependencies(string errorId, VimException.ErrorCategory errorCategory,
          string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
          string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string patchID, List<string> prerequisitePatch, List<string> prerequisiteLib)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, patchID)
       {
           // The patch id goes to PatchNotApplicable, and only the two dependency lists are kept
           // here.
           _prerequisitePatch = prerequisitePatch;
           _prerequisiteLib = prerequisiteLib;
       }

       #endregion

       #region Properties

       public List<string> PrerequisitePatch { get { return _prerequisitePatch; } set { _prerequisitePatch = value; } }
       public List<string> PrerequisiteLib { get { return _prerequisiteLib; } set { _prerequisiteLib = value; } }

       #endregion

   }


   /*
    * The patch has been superseded and is obsolete. This means that the patch
    * is old and has been replaced by another, more current patch. The knowledge
    * base is likely to list the superseding patch in this case.
    */
   public class PatchSuperseded : PatchNotApplicable
   {
       #region Fields

       /// <summary>
       /// This lists the patches that replace the one named by PatchID.
       /// </summary>
       private List<string> _supersede;

       #endregion

       #region Constructors

       /// <summary>
       /// Constructor
       /// </summary>
       public PatchSuperseded(string errorId, VimException.ErrorCategory errorCategory,
          string message, VimException.VimExceptionSeverity severity, object targetObject, Exception innerException, string recommendedAction,
          string connectionId, MethodFault faultCause, List<LocalizableMessage> faultMessage, string patchID, List<string> supersede)
          : base(errorId, errorCategory, message, severity, targetObject, innerException, recommendedAction, connectionId, faultCause, faultMessage, patchID)
       {
           // The list is stored by reference, and a null list is allowed.
           _supersede = supersede;
       }

       #endregion

       #region Properties

       public List<string> Supersede { get { return _supersede; } set { _supersede = value; } }

       #endregion
   }
}
