/// <summary>
/// Collects fixed build, version and product-name strings as compile-time constants, so they can be
/// referenced without creating an instance.
/// </summary>
internal class ProductInfo
{
   #region Public Constants

   public const string BuildNumber = "7567193";
   public const string ProductBuildNumber = "78";
   public const string ProductVersionNumber = "6.0.0";
   public const string VersionNumber = "6.0.0.78";

   public const string PowerCLIProductName = "vSphere PowerCLI";
   public const string VClientProductName = "vSphere Client";
   public const string VSphereProductName = "vSphere";

   #endregion
}
