/*
 * Converts PowerShell parameter values before binding: strings typed by the user become software
 * channels or an image profile looked up through the depot manager, and other values pass through.
 * The multi-value base unwraps PSObject wrappers, turns lists into arrays, and calls itself on
 * each element, so nested input comes back as one flat object array. Single items go to a per-item
 * ConvertOne hook. The channel converter fills that hook, while the profile converter stands alone
 * and handles one value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.ImageBuilder.Impl;
using EvteTo.ImageBuilder.Types;
using ImagefactoryApi;

namespace EvteTo.ImageBuilder.Commands {
   [AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
   [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
   public class MultiArgumentTransformAttribute : ArgumentTransformationAttribute {
      /// <summary>
      /// Per-item hook reached only for non-array input. The base version throws, so any attribute
      /// used through Transform must override it.
      /// </summary>
      protected virtual object ConvertOne (object inputData) {
         throw new NotImplementedException ("Needs to be inherited by derived class");
      }

      /// <summary>
      /// Recursion keeps the output flat. Each element is transformed first, so an element result
      /// that is itself an object[] has already been flattened and only needs splicing in. For
      /// example, ["x", ["y","z"]] with a converter that turns each name into one item yields three
      /// items, not two.
      /// </summary>
      public override object Transform (EngineIntrinsics engineIntrinsics, object inputData) {
         object data = inputData;

         // see if we need to get the underlying object first
         if (data is PSObject) data = ((PSObject) data).BaseObject;

         // Lists are copied to an object[] so the array branch below handles both shapes the same
         // way.
         if (data is IList<object>) {
            IList<object> list = (IList<object>) data;
            object[] tmp = new object[list.Count];
            list.CopyTo (tmp, 0);
            data = tmp;
         }

         // if its an array might need to flatten it
         if (data is object[]) {
            object[] rawData = (object[]) data;

            // pass array items through converter
            List<object> converterOutput = new List<object> ();
            for (int i = 0; i < rawData.Length; i++) {
               // Each element goes back through Transform, not ConvertOne, so it gets the same
               // PSObject unwrapping and list handling.
               object o = Transform (engineIntrinsics, rawData[i]);

               // this may be an array, and we dont want its contents iterated over
               if (o is object[]) {
                  // A single name can expand to several matches. Splicing them keeps the final
                  // result one level deep.
                  converterOutput.AddRange ((object[]) o);
               }
               else {
                  converterOutput.Add (o);
               }
            }

            // return an array always
            return converterOutput.ToArray ();
         }

         // Fall through, just convert it
         return ConvertOne (data);
      }
   }

   [AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
   [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
   public class SoftwareChannelConverterAttribute : MultiArgumentTransformAttribute {
      /// <summary>
      /// Only strings are looked up. Anything else is returned as the original input, still wrapped
      /// if it came as a PSObject.
      /// </summary>
      protected override object ConvertOne (object inputData) {
         // Handle input coming in as a PSObject
         object data = inputData;
         if (inputData is PSObject) {
            data = ((PSObject) inputData).BaseObject;
         }

         //Handle String input
         if (data is string) {
            DepotManager dm = IfServer.Instance.DepotManager;

            // Match against string
            ChannelFilterSpec channelFilter = new ChannelFilterSpec ();
            channelFilter.matchChannelName = new string[] { (string) data };
            // The name is sent as the filter's match value, and every matching channel is
            // returned, so one string may become several channels.
            DepotManagerChannelSpec[] wsdlChannels = dm.QueryChannels (channelFilter);

            // An unmatched name fails parameter binding with a message pointing at the listing
            // cmdlet, rather than yielding an empty array.
            if (wsdlChannels.Length == 0) {
               throw new ArgumentException (
                   String.Format ("No channel has a name that matches '{0}'. You may want to use the Get-EsxSoftwareChannel cmdlet to find the available channels.", (string) data)
               );
            }

            SoftwareChannel[] channels = new SoftwareChannel[wsdlChannels.Length];
            for (int i = 0; i < wsdlChannels.Length; i++) {
               channels[i] = new SoftwareChannel (wsdlChannels[i]);
            }

            // Return a list of channels
            return channels;
         }

         // Fall through, just convert it
         return inputData;
      }
   }

   [AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
   [System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
   public class ImageProfileConverterAttribute : ArgumentTransformationAttribute {
      /// <summary>
      /// Not derived from the multi-value base, so an array input is not walked and is returned
      /// unchanged; only a single string is resolved.
      /// </summary>
      public override object Transform (EngineIntrinsics engineIntrinsics, object inputData) {

         // Handle input coming in as a PSObject
         object data = inputData;
         if (inputData is PSObject) {
            data = ((PSObject) inputData).BaseObject;
         }

         //Handle String input
         if (data is string) {
            DepotManager dm = IfServer.Instance.DepotManager;

            ImageFactoryProfileFilterSpec profileFilter = new ImageFactoryProfileFilterSpec ();
            profileFilter.matchName = new string[] { (string) data };
            ImagefactoryPkgImageProfile[] wsdlProfiles = dm.QueryProfiles (profileFilter);


            // Do some checking of the input cardinality
            if (wsdlProfiles.Length <= 0) {
               throw new ArgumentException (
                   String.Format ("No image profile has a name that matches '{0}'.  You may want to use the Get-EsxImageProfile cmdlet to search for an image profile.", (string) data)
               );
            }
            // The parameter takes one profile, so a name matching several is rejected instead of
            // picking one of them.
            if (wsdlProfiles.Length > 1) {
               throw new ArgumentException (
                   String.Format ("{0} image profiles match '{1}', but only one is allowed.  You can use the Get-EsxImageProfile cmdlet to narrow down to one profile, then either assign the output to a variable and pass it in, or use pipelining to pass the image profile in.", wsdlProfiles.Length, (string) data)
               );
            }

            return new ImageProfile (wsdlProfiles[0]);
         }

         // Fall through, just convert it
         return inputData;
      }
   }
}
