using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Principal;

using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Impl.Resources;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Security
{
   /// <summary>
   /// Implements the layout for the native SecBuffer Win32 structure. 
   /// </summary>
   /// <seealso cref="System.IDisposable" />
   [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
   public struct SecBuffer : IDisposable
   {
      /// <summary>
      /// The cb buffer
      /// </summary>
      public int CbBuffer;
      /// <summary>
      /// The type of the buffer
      /// </summary>
      public int BufferType;
      /// <summary>
      /// A pointer to allocated memory to the buffer bytes 
      /// </summary>
      public IntPtr PvBuffer;

      /// <summary>
      /// Initializes a new instance of the <see cref="SecBuffer"/> struct.
      /// </summary>
      /// <param name="bufferSize">Size of the buffer.</param>
      /// <remarks>
      /// This kind of instance is primarily to be used when sending the data to the service which utilizes SSPI.
      /// </remarks>
      public SecBuffer(int bufferSize)
      {
         // The caller picks the size; the memory is allocated here and stays uninitialized until
         // something writes into it, and only Dispose frees it.
         CbBuffer = bufferSize;
         // Type 2 marks the buffer as carrying a security token; both constructors set it so the
         // package treats the bytes as a token.
         BufferType = 2;
         PvBuffer = Marshal.AllocHGlobal(bufferSize);
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="SecBuffer"/> struct.
      /// </summary>
      /// <param name="secBufferBytes">The byte array with information to be copied as unmanaged memory of the new instance.</param>
      /// <remarks>
      /// This kind of instance is primarily to be used when receiving data from the service which utilizes SSPI.
      /// </remarks>
      public SecBuffer(byte[] secBufferBytes)
      {
         // A null array throws here before any unmanaged memory is allocated, so nothing leaks on
         // that path.
         CbBuffer = secBufferBytes.Length;
         BufferType = 2;
         // The whole managed array is copied, so the unmanaged buffer holds exactly CbBuffer
         // bytes; a 300-byte server token gives CbBuffer 300.
         PvBuffer = Marshal.AllocHGlobal(CbBuffer);
         Marshal.Copy(secBufferBytes, 0, PvBuffer, CbBuffer);
      }

      /// <summary>
      /// Performs clean-up of the allocated unmanaged memory.
      /// </summary>
      public void Dispose()
      {
         // Dispose can run more than once on the same copy, because the pointer is cleared after
         // freeing. Other copies of this struct still hold the old pointer and must not be freed
         // again.
         if (PvBuffer != IntPtr.Zero)
         {
            Marshal.FreeHGlobal(PvBuffer);
            PvBuffer = IntPtr.Zero;
         }
      }
   }

   /// <summary>
   /// Implements the layout for the SecBufferDesc native structure.
   /// </summary>
   /// <seealso cref="System.IDisposable" />
   [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
   public struct SecBufferDesc : IDisposable
   {
      /// <summary>
      /// Version 0 and a single buffer are the only shape this file builds; the three fields must
      /// stay in this order to match the native layout.
      /// </summary>
      public int UlVersion;
      public int CBuffers;
      public IntPtr PBuffers;

      /// <summary>
      /// Initializes a new instance of the <see cref="SecBufferDesc"/> struct.
      /// </summary>
      /// <param name="bufferSize">Size of the buffer.</param>
      public SecBufferDesc(int bufferSize)
      {
         UlVersion = 0;
         CBuffers = 1;
         // The SecBuffer is copied into unmanaged memory by value, so its PvBuffer is owned from
         // then on through PBuffers and is freed by this struct's Dispose, not by the local.
         var secBuffer = new SecBuffer(bufferSize);
         PBuffers = Marshal.AllocHGlobal(Marshal.SizeOf(secBuffer));
         // Passing false means no old structure at PBuffers is released first, which is right
         // because the block was just allocated.
         Marshal.StructureToPtr(secBuffer, PBuffers, false);
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="SecBufferDesc"/> struct.
      /// </summary>
      /// <param name="secBufferBytes">The byte array with information to be copied as unmanaged memory of the new instance.</param>
      public SecBufferDesc(byte[] secBufferBytes)
      {
         UlVersion = 0;
         CBuffers = 1;
         var secBuffer = new SecBuffer(secBufferBytes);
         PBuffers = Marshal.AllocHGlobal(Marshal.SizeOf(secBuffer));
         Marshal.StructureToPtr(secBuffer, PBuffers, false);
      }

      /// <summary>
      /// Performs clean-up of the allocated unmanaged memory.
      /// </summary>
      public void Dispose()
      {
         if (PBuffers != IntPtr.Zero)
         {
            // The inner token memory can only be reached by reading the SecBuffer back from
            // unmanaged memory, so it is freed before the block that holds it.
            var secBufferStruct = (SecBuffer)Marshal.PtrToStructure(PBuffers, typeof(SecBuffer));
            secBufferStruct.Dispose();
            // The order matters: freeing PBuffers first would leave no way to find PvBuffer.
            Marshal.FreeHGlobal(PBuffers);
            PBuffers = IntPtr.Zero;
         }
      }

      /// <summary>
      /// Gets a byte array containing the information from the managed-unmanaged memory.
      /// </summary>
      /// <returns>A byte array with the SSPI token.</returns>
      public byte[] GetSecBufferByteArray()
      {
         byte[] bufferToken = null;
         // A cleared PBuffers means Dispose already ran, so reading would touch freed memory.
         if (PBuffers == IntPtr.Zero)
         {
            throw new ObjectDisposedException("Object already disposed.");
         }

         var sb = (SecBuffer)Marshal.PtrToStructure(PBuffers, typeof(SecBuffer));
         // An empty token gives null rather than a zero-length array, so callers must check for
         // null before sending.
         if (sb.CbBuffer > 0)
         {
            bufferToken = new byte[sb.CbBuffer];
            Marshal.Copy(sb.PvBuffer, bufferToken, 0, sb.CbBuffer);
         }

         return bufferToken;
      }
   }

   /// <summary>
   /// SSPI helper class which provides actions for creating a Security Context.
   /// For example when using NTLM tokens the call:
   /// - AcquireCredentialsHandle is invoked with null as parameters
   /// - The obtained handle is then passed to InitializeSecurityContext
   /// </summary>
   public class SspiHelper
   {
      #region Channel Requirements
      /// <summary>
      /// Indicates a request for the confidential data. The calling application expects that the returned channel will guard the data secrecy.
      /// </summary>
      public const int ISC_REQ_CONFIDENTIALITY = 0x0010;
      /// <summary>
      /// Indicates a request for sending and receiving the data via a transport protocol.
      /// </summary>
      public const int ISC_REQ_CONNECTION = 0x00000800;
      /// <summary>
      /// Indicates a request for rejecting incoming messages which have the same sequence number as previous messages.
      /// </summary>
      public const int ISC_REQ_REPLAY_DETECT = 0x00000004;
      /// <summary>
      /// Indicates a request for rejecting incoming messages which are not in their correct sequence. 
      /// </summary>
      public const int ISC_REQ_SEQUENCE_DETECT = 0x00000008;
      #endregion

      /// <summary>
      /// Indicates a successful operation.
      /// </summary>
      private const int SEC_E_OK = 0x00000000;
      /// <summary>
      /// Indicates a successful operation. The caller must use the returned output token and call the function again.
      /// </summary>
      public const int SEC_I_CONTINUE_NEEDED = 0x00090312;
      /// <summary>
      /// Indicates the package credentials are used to authenticate outbound connections.
      /// </summary>
      private const int SECPKG_CRED_OUTBOUND = 2;
      /// <summary>
      /// Indicates that the native data representation is required.
      /// </summary>
      private const int SECURITY_NATIVE_DREP = 16;
      /// <summary>
      /// The requested flags add up to 0x081C: confidentiality 0x10, replay 0x4, sequence 0x8 and
      /// connection 0x800.
      /// </summary>
      public const int STANDARD_CONTEXT_ATTRIBUTES = ISC_REQ_CONFIDENTIALITY | ISC_REQ_REPLAY_DETECT | ISC_REQ_SEQUENCE_DETECT |
                                                     ISC_REQ_CONNECTION;

      /// <summary>
      /// Maximum value for the token size
      /// </summary>
      private const int MAX_TOKEN_SIZE = 65535;

      /// <summary>
      /// The account name is read once at construction, so later changes to the thread identity are
      /// not seen by this instance.
      /// </summary>
      private readonly string _accountName;
      /// <summary>
      /// The context handle carries over between calls, so one instance must drive one exchange
      /// from its first call to its last, in order.
      /// </summary>
      private SSPI_HANDLE _clientContext;

      /// <summary>
      /// Initializes a new instance of the <see cref="SspiHelper"/> class.
      /// </summary>
      /// <exception cref="PlatformNotSupportedException"></exception>
      public SspiHelper()
      {
         // SSPI and WindowsIdentity are Windows-only, so this fails at construction instead of at
         // the first native call.
         if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) == false)
         {
            throw new PlatformNotSupportedException(string.Format("The OS {0} is not supported.",
                                                                  Environment.OSVersion.Platform));
         }

         _accountName = WindowsIdentity.GetCurrent().Name;
      }

      /// <summary>
      /// Creates a service SPN. The service SPN uniquely identifies the service. When the security package is NTLM
      /// this method will return a value equal to the account name of the user under which context the current Thread executes.
      /// </summary>
      /// <param name="package">The package.</param>
      /// <param name="serviceUrl">The service URL.</param>
      /// <param name="serviceSpnName">The name part of the SPN. For example LookupService</param>
      /// <returns>
      /// The service SPN. Example for NTLM would be: NT AUTHORITY\SYSTEM; otherwise the SPN name followed by "/" and the resolved host name.
      /// </returns>
      public static string CreateServiceSpn(SspiPackageType package, string serviceUrl, string serviceSpnName)
      {
         // Only Negotiate gets a host-based SPN; every other package gets the current account name
         // as target.
         if (package == SspiPackageType.Negotiate)
         {
            return CreateServiceSpnKerberos(serviceUrl, serviceSpnName);
         }

         // For NTLM - account under which sso security context use
         return WindowsIdentity.GetCurrent().Name;
      }

      /// <summary>
      /// Create service SPN.
      /// </summary>
      /// <param name="serviceUrl">Url of the service to which authentication should be performed.</param>
      /// <param name="serviceSpnName">The name part of the SPN. For example LookupService.</param>
      /// <returns>SPN, in the following format: LookupService/host name.</returns>
      private static string CreateServiceSpnKerberos(string serviceUrl, string serviceSpnName)
      {
         var serviceUriBuilder = new UriBuilder(serviceUrl);
         // The host is resolved through DNS so the SPN uses the name the lookup returns, not what
         // the caller typed.
         var hostEntry = Dns.GetHostEntry(serviceUriBuilder.Host);
         var serviceSpn = serviceSpnName + "/" + hostEntry.HostName;

         IPAddress ipAddress;
         // An IP literal that comes back unchanged means reverse lookup found no name, and the SPN
         // then carries the bare address.
         if (IPAddress.TryParse(serviceUriBuilder.Host, out ipAddress) && string.Equals(serviceUriBuilder.Host, hostEntry.HostName))
         {
            ExceptionHelper.WriteVerbose("ViCore_SspiHelper_CreateSpn_DnsReverseResolve_Failed",
               string.Format(Strings.ViCore_Sspi_CreateSpn_ResolveFailed, serviceUriBuilder.Host));
         }
         else
         {
            ExceptionHelper.WriteVerbose("ViCore_SspiHelper_CreateSpn_DnsReverseResolve_Succeeded",
               string.Format(Strings.ViCore_Sspi_CreateSpn_ResolveSucceeded, serviceUriBuilder.Host, hostEntry.HostName));
         }

         return serviceSpn;
      }

      /// <summary>
      /// Initializes a new client security context with the NTLM package.
      /// </summary>
      /// <param name="clientToken">The client token ready to be sent to the service.</param>
      /// <param name="serverToken">The token as received from the remote server. May be null.</param>
      /// <param name="continueProcessing">
      /// Set to true if the server token is not yet provided and should contact the server once more,
      /// otherwise set to false when no more communication with the server is needed.
      /// </param>
      /// <exception cref="System.Security.SecurityException">AcquireCredentialsHandle has not completed successfully.</exception>
      public void InitializeSecurityContext(out byte[] clientToken, byte[] serverToken, out bool continueProcessing)
      {
         // This overload always uses NTLM and targets the current account name.
         this.InitializeSecurityContext(out clientToken, serverToken, SspiPackageType.NTLM, _accountName, out continueProcessing);
      }

      /// <summary>
      /// Initializes a new client security context.
      /// </summary>
      /// <param name="clientToken">The client token ready to be sent to the service.</param>
      /// <param name="serverToken">The token as received from the remote server. May be null.</param>
      /// <param name="sspiPackage">The security package used.</param>
      /// <param name="targetName">The name of the server which initializes the security context.</param>
      /// <param name="continueProcessing">
      /// Set to true if the server token is not yet provided and should contact the server once more,
      /// otherwise set to false when no more communication with the server is needed.
      /// </param>
      /// <exception cref="System.Security.SecurityException">AcquireCredentialsHandle has not completed successfully.</exception>
      /// <exception cref="System.Security.SecurityException">InitializeSecurityContext has not completed successfully.</exception>
      public void InitializeSecurityContext(out byte[] clientToken, byte[] serverToken, SspiPackageType sspiPackage, string targetName, out bool continueProcessing)
      {
         // The outputs are set first so they have defined values even when a SecurityException
         // leaves the method.
         clientToken = null;
         continueProcessing = true;
         SSPI_INTEGER ts_Lifetime;
         ts_Lifetime = new SSPI_INTEGER();
         SSPI_HANDLE cred_Handle;
         cred_Handle = new SSPI_HANDLE();
         SecBufferDesc clientOutput;
         int ret;

         // Retrieve credentials handle used to call the other functions in the package.
         if (AcquireCredentialsHandle(_accountName, sspiPackage.ToString(), SECPKG_CRED_OUTBOUND, 
                                      IntPtr.Zero, IntPtr.Zero, 0, IntPtr.Zero, ref cred_Handle, ref ts_Lifetime) != SEC_E_OK)
         {
            string message = Strings.ViCore_SspiHelper_AcquireCredentialsHandle_Error;
            ExceptionHelper.WriteVerbose("ViCore_SspiHelper_InitializeSecurityContext_AcquireCredentials_Failed", message);
            throw new SecurityException(message);
         }

         ExceptionHelper.WriteVerbose(
            "ViCore_SspiHelper_InitializeSecurityContext_AcquireCredentials_Succeeded",
            string.Format(Strings.ViCore_SspiHelper_AcquireCredentialsHandle_SuccessfulCall_TraceMessage, sspiPackage, _accountName));

         // If InitiealizeSecurityContext must be called multiple times, this must not be null at the initial call
          clientOutput = new SecBufferDesc(MAX_TOKEN_SIZE);

         try
         {
            uint context_Attribute;
            // The main purpose of this method is to initialize a security context between the client and a remote host.
            // It can also be used to perform client-side validation of parameters.
            if (serverToken == null) // Start Authentication between Client and Server
            {
               ret = InitializeSecurityContext(ref cred_Handle, IntPtr.Zero, targetName, STANDARD_CONTEXT_ATTRIBUTES, 0,
                                               SECURITY_NATIVE_DREP, IntPtr.Zero, 0, out _clientContext, out clientOutput,
                                               out context_Attribute, out ts_Lifetime);
            }
            else
            {
               // Continue Authentication between Client and Server
               var clientInput = new SecBufferDesc(serverToken);
               try
               {
                  ret = InitializeSecurityContext(ref cred_Handle, ref _clientContext, targetName, STANDARD_CONTEXT_ATTRIBUTES, 0,
                                                  SECURITY_NATIVE_DREP, ref clientInput, 0, out _clientContext, out clientOutput,
                                                  out context_Attribute, out ts_Lifetime);
               }
               finally
               {
                  clientInput.Dispose();
               }
            }

            // CONTINUE_NEEDED counts as success: the token still has to go to the server and the
            // server's reply fed back in.
            if (ret != SEC_E_OK && ret != SEC_I_CONTINUE_NEEDED)
            {
               string message = string.Format(Strings.ViCore_SspiHelper_InitializeSecurityContextError, sspiPackage, targetName, ret);
               ExceptionHelper.WriteVerbose("ViCore_SspiHelper_InitializeSecurityContext_Win32_Failed", message);
               DeleteClientContext();
               throw new SecurityException(message);
            }

            ExceptionHelper.WriteVerbose(
               "ViCore_SspiHelper_InitializeSecurityContext_Win32_Succeeded",
               string.Format(Strings.ViCore_SspiHelper_InitializeSecurityContext_SuccessfulCall_TraceMessage, sspiPackage, targetName));

            // Send response to server if there is one.
            clientToken = clientOutput.GetSecBufferByteArray();            
         }
         finally
         {
            // The output buffer and the credentials handle are freed even when the result check throws.
            clientOutput.Dispose();
            FreeCredentialsHandle(ref cred_Handle);
         }
         
         // Set flag to indicate if continue processing with the client
         continueProcessing = ret != SEC_E_OK;
         if (!continueProcessing)
         {
            DeleteClientContext();
         }
      }

      /// <summary>
      /// Deletes the client security context and clears the stored handle.
      /// </summary>
      private void DeleteClientContext()
      {
         DeleteSecurityContext(ref _clientContext);
         _clientContext = new SSPI_HANDLE();
      }

      [DllImport("secur32", CharSet = CharSet.Auto, SetLastError = false)]
      private static extern int FreeCredentialsHandle(ref SSPI_HANDLE phCredential);

      [DllImport("secur32", CharSet = CharSet.Auto, SetLastError = false)]
      private static extern int DeleteSecurityContext(ref SSPI_HANDLE phContext);

      /// <summary>
      /// Acquires a handle to preexisting credentials of a security principal.
      /// </summary>
      /// <param name="pszPrincipal">Name of the principal. The Security Support Provider Interface (SSPI) implementations in Windows XP and Windows Server 2003 ignore this parameter.</param>
      /// <param name="pszPackage">Name of the package.</param>
      /// <param name="fCredentialUse">Indicates how the credentials are to be used.</param>
      /// <param name="PAuthenticationID">Locally unique identifier (LUID).</param>
      /// <param name="pAuthData">
      /// Pointer to a structure that contains package-specific authentication data. Pass NULL to use the credentials of the current user.
      /// The format of the authentication data is defined by each security package.
      /// </param>
      /// <param name="pGetKeyFn">Pointer to a GetKey function.</param>
      /// <param name="pvGetKeyArgument">Value to be passed to the GetKey function.</param>
      /// <param name="phCredential">Pointer to a SecHandle structure that receives the handle to the credentials.</param>
      /// <param name="ptsExpiry">
      /// Pointer to a TimeStamp variable (for the Kerberos security package, the native layer uses a SSPI_INTEGER to hold
      /// a TimeStamp value because TimeStamp is not available in the .NET Framework) that receives the credential termination time.
      /// If lifetime tracking is not needed, Applications must still pass a valid non-NULL reference to phCredential.
      /// </param>
      /// <returns>Returns SEC_E_OK if successful; otherwise nonzero error code.</returns>
      [DllImport("secur32", CharSet = CharSet.Auto, SetLastError = false)]
      private static extern int AcquireCredentialsHandle(
         string pszPrincipal,	//Name of principal
         string pszPackage,	//Name of package
         int fCredentialUse,	//Flags indicating use
         IntPtr PAuthenticationID,	//Pointer to authentication ID
         IntPtr pAuthData,	//Pointer to authentication data
         int pGetKeyFn,	//Pointer to GetKey function DWORD is used instead of pointer because function pointers are not used in .NET Framework.
         IntPtr pvGetKeyArgument,	//Value to pass to GetKey
         ref SSPI_HANDLE phCredential,	//Credential structure (Output)
         ref SSPI_INTEGER ptsExpiry	//Lifetime (optional) (Output)
         );

      /// <summary>
      /// Partially initializes a security context between the client and a remote host.
      /// </summary>
      /// <param name="phCredential">Handle to the credentials. These are returned by AcquireCredentialsHandle.</param>
      /// <param name="phContext">
      /// If NULL, the function creates a new context. If not NULL, the phNewContext parameter points to a partially formed context.
      /// </param>
      /// <param name="pszTargetName">Pointer to a null terminated string that indicates the target of the context.</param>
      /// <param name="fContextReq">Requirements of the context. Remote peer authentication is always performed.</param>
      /// <param name="Reserved1">This parameter is reserved and must be 0.</param>
      /// <param name="TargetDataRep">Indicates the data representation on the target.</param>
      /// <param name="SecBufferDesc">Pointer to a SecBufferDesc structure that contains pointers to the SecBuffer structures that the caller supplies.</param>
      /// <param name="Reserved2">This parameter is reserved and must be 0.</param>
      /// <param name="phNewContext">Pointer to a SecHandleStructure to receive the new context handle.</param>
      /// <param name="pOutput">Pointer to a SecBufferDesc structure that is allocated by the security package and contains data to send the target.</param>
      /// <param name="pfContextAttr">Receives a set of flags that indicates the attributes of the established context.</param>
      /// <param name="ptsExpiry">
      /// Pointer to a TimeStamp variable that receives the expiration time of the context. It is recommended that a security package
      /// always return the context expiration time.
      /// </param>
      /// <returns>
      /// Returns SEC_E_OK if successful, SEC_I_CONTINUE_NEEDED if a token needs to be send to the service in order to complete
      /// the context establishment dance; otherwise nonzero error code.
      /// </returns>
      [DllImport("secur32", CharSet = CharSet.Auto, SetLastError = true)]
      private static extern int InitializeSecurityContext(
         ref SSPI_HANDLE phCredential,	//Cred to base context
         ref SSPI_HANDLE phContext,	//Existing context (OPTIONAL)
         string pszTargetName,	//Name of target
         int fContextReq,	//Context Requirements
         int Reserved1,	//Reserved, SHOULD BE 0
         int TargetDataRep,	//Data rep of target
         ref SecBufferDesc SecBufferDesc,	//Input Buffer
         int Reserved2,	//Reserved, SHOULD BE 0
         out SSPI_HANDLE phNewContext,	//(out) New context handle
         out SecBufferDesc pOutput,	//(inout) Output buffers
         out uint pfContextAttr,	//(out) Context attrs
         out SSPI_INTEGER ptsExpiry	//(out) Life span (OPTIONAL)
         );

      /// <summary>
      /// Partially initializes a security context between the client and a remote host.
      /// </summary>
      /// <param name="phCredential">Handle to the credentials. These are returned by AcquireCredentialsHandle.</param>
      /// <param name="phContext">
      /// If NULL, the function creates a new context. If not NULL, the phNewContext parameter points to a partially formed context.
      /// </param>
      /// <param name="pszTargetName">Pointer to a null terminated string that indicates the target of the context.</param>
      /// <param name="fContextReq">Requirements of the context. Remote peer authentication is always performed.</param>
      /// <param name="Reserved1">This parameter is reserved and must be 0.</param>
      /// <param name="TargetDataRep">Indicates the data representation on the target.</param>
      /// <param name="pInput">Pointer to a SecBufferDesc structure that contains pointers to the SecBuffer structures that the caller supplies.</param>
      /// <param name="Reserved2">This parameter is reserved and must be 0.</param>
      /// <param name="phNewContext">Pointer to a SecHandleStructure to receive the new context handle.</param>
      /// <param name="pOutput">Pointer to a SecBufferDesc structure that is allocated by the security package and contains data to send to the server.</param>
      /// <param name="pfContextAttr">Receives a set of flags that indicates the attributes of the established context.</param>
      /// <param name="ptsExpiry">
      /// Pointer to a TimeStamp variable that receives the expiration time of the context. It is recommended that a security package
      /// always return the context expiration time.
      /// </param>
      [DllImport("secur32", CharSet = CharSet.Auto, SetLastError = true)]
      private static extern int InitializeSecurityContext(
         ref SSPI_HANDLE phCredential,	//Cred to base context
         IntPtr phContext,	//Existing context (OPTIONAL)
         string pszTargetName,	//Name of target
         int fContextReq,	//Context Requirements
         int Reserved1,	//Reserved, SHOULD BE 0
         int TargetDataRep,	//Data rep of target
         IntPtr pInput,	//Input Buffer
         int Reserved2,	//Reserved, SHOULD BE 0
         out SSPI_HANDLE phNewContext,	//(out) New context handle
         out SecBufferDesc pOutput,	//(inout) Output buffers
         out uint pfContextAttr,	//(out) Context attrs
         out SSPI_INTEGER ptsExpiry	//(out) Life span (OPTIONAL)
         );
   }
}
