/*
 * Represents a tag read through the CIS API. Static property names and their list positions let
 * result rows be read by index. The constructor passes id, name and the "Tag" type to the base and
 * keeps the description and parent category, and ToString shows the tag under its category.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Impl.V1.Cis;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Server;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Tagging.Cis
{
   /// <summary>
   /// Implementation of tag using the CIS API
   /// </summary>
   internal class TagCisImpl : VIObjectCisImpl, TagInterop
   {
      /// <summary>
      /// This is the tag model's API type. Used as the VIObject.Type property.
      /// </summary>
      internal const string ApiTypeName = "com.evteto.cis.tagging.TagModel";

      internal static string IdProperty = "id";
      internal static string NameProperty = "name";
      internal static string DescriptionProperty = "description";
      internal static string CategoryIdProperty = "categoryId";

      internal static List<string> Properties = new List<string>(new[] { IdProperty, NameProperty, DescriptionProperty, CategoryIdProperty });
      /// <summary>
      /// Index values follow the list order: Id 0, Name 1, Description 2, CategoryId 3.
      /// </summary>
      internal static int IdPropertyIndex = Properties.IndexOf(IdProperty);
      internal static int NamePropertyIndex = Properties.IndexOf(NameProperty);
      internal static int DescriptionPropertyIndex = Properties.IndexOf(DescriptionProperty);
      internal static int CategoryIdPropertyIndex = Properties.IndexOf(CategoryIdProperty);

      public TagCisImpl(VimClient client, string id, string name, string description, TagCategory category)
         : base(id, name, "Tag", client)
      {
         Description = description;
         Category = category;
      }

      #region public properties

      public TagCategory Category { get; private set; }

      public string Description { get; private set; }

      #endregion

      public override string ToString()
      {
         // Uses the category's own ToString. For example, a category that prints Env and a tag
         // named Prod give Env/Prod; a null category prints as empty text, giving /Prod.
         return string.Format("{0}/{1}", Category, _name);
      }
   }
}
