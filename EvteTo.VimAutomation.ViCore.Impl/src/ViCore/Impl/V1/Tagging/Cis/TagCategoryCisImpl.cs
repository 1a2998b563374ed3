/*
 * Represents a tag category read through the CIS API. The static name list gives, through the
 * index fields, each property's position, so result rows can be read by position. The constructor
 * passes id, name and the "TagCategory" type to the base and keeps description, cardinality and
 * associable types as properties set once.
 */
using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Impl.V1.Cis;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Tagging;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Tagging.Cis
{
   /// <summary>
   /// Implementation of Tag Category using the CIS API
   /// </summary>
   internal class TagCategoryCisImpl : VIObjectCisImpl, TagCategoryInterop
   {
      /// <summary>
      /// This is the instance's API type. Used as the VIObject.Type property.
      /// </summary>
      internal const string ApiTypeName = "com.evteto.cis.tagging.CategoryModel";

      private static string IdProperty = "id";
      private static string NameProperty = "name";
      private static string DescriptionProperty = "description";
      private static string CardinalityProperty = "cardinality";
      private static string AssociableTypesProperty = "associableTypes";

      /// <summary>
      /// Static initializers run in textual order, so the name fields above are already set when
      /// this list is built; the list order fixes the indexes that follow.
      /// </summary>
      internal static List<string> Properties = new List<string>(new[] { IdProperty, NameProperty, DescriptionProperty, CardinalityProperty, AssociableTypesProperty });

      /// <summary>
      /// Taken from the list above, giving Id 0, Name 1, Description 2, Cardinality 3 and
      /// AssociableTypes 4; reordering the list shifts every index.
      /// </summary>
      internal static int IdPropertyIndex = Properties.IndexOf(IdProperty);
      internal static int NamePropertyIndex = Properties.IndexOf(NameProperty);
      internal static int DescriptionPropertyIndex = Properties.IndexOf(DescriptionProperty);
      internal static int CardinalityPropertyIndex = Properties.IndexOf(CardinalityProperty);
      internal static int AssociableTypesPropertyIndex = Properties.IndexOf(AssociableTypesProperty);

      public TagCategoryCisImpl(VimClient client, string id, string name, string description, Cardinality cardinality, string[] entityType)

         : base(id, name, "TagCategory", client)
      {
         Description = description;
         Cardinality = cardinality;
         // The caller's array is stored as it is, so later changes to its elements show through
         // EntityType.
         EntityType = entityType;
      }

      #region public properties

      public string Description { get; private set; }

      public Cardinality Cardinality { get; private set; }

      public string[] EntityType { get; private set; }

      #endregion
   }
}
