/*
 * Immutable holder for one server entry of an extension. The constructor stores the admin email
 * list, company, description, type and url exactly as passed, and each property returns its field.
 * No argument is checked, so any of them may be null. The adminEmail array is stored and returned
 * as the same instance, so a caller that changes its elements changes what AdminEmail reports.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   public class VimExtensionServerInfoImpl : VimExtensionServerInfo
   {
      #region Constructors

      public VimExtensionServerInfoImpl(string[] adminEmail,
                                        string company,
                                        DescriptionInterop description,
                                        string type,
                                        string url)
      {
         _adminEmail = adminEmail;
         _company = company;
         _description = description;
         _type = type;
         _url = url;
      }

      #endregion Constructors

      #region Properties
      public string[] AdminEmail
      {
         get { return _adminEmail; }
      }

      public string Company
      {
         get { return _company; }
      }

      public DescriptionInterop Description
      {
         get { return _description; }
      }

      public string Type
      {
         get { return _type; }
      }

      public string Url
      {
         get { return _url; }
      }

      #endregion

      #region Data members

      private readonly string[] _adminEmail;
      private readonly string _company;
      private readonly DescriptionInterop _description;
      private readonly string _type;
      private readonly string _url;

      #endregion
   }
}
