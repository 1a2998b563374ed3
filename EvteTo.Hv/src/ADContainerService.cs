/*
 * Lists AD containers through a services object and builds a fixed managed object reference for
 * them. A nested helper edits an ADContainerInfo and records every change it makes. The two list
 * methods hand their argument to service.ADContainer and return its array unchanged. The helper's
 * setters first write the wrapped object and then store the new value in updates, under the prefix
 * joined to the field name. A caller can read updates after a series of set calls to see which
 * fields were touched and what they now hold.
 */
using System;
using System.Collections.Generic;

namespace EvteTo.Hv
{
   public class ADContainerService
   {
       /// <summary>
       /// Each call returns a new helper over a fresh ADContainerInfo, with an empty prefix and its
       /// own empty updates dictionary.
       /// </summary>
       public ADContainerInfoHelper getADContainerInfoHelper()
       {
           return (new ADContainerInfoHelper());
       }
        /// <summary>
        /// A null service throws NullReferenceException here, before any lookup is attempted.
        /// </summary>
        public  ADContainerInfo[] ADContainer_ListByDomain(EvteTo.Hv.Services service ,ADDomainId domain )
                                           {
                                              return (service.ADContainer.ADContainer_ListByDomain(domain));
                                           
                                          }
        public  ADContainerInfo[] ADContainer_ListByViewComposerDomainAdministrator(EvteTo.Hv.Services service ,ViewComposerDomainAdministratorId domainAdministrator )
                                           {
                                              return (service.ADContainer.ADContainer_ListByViewComposerDomainAdministrator(domainAdministrator));
                                           
                                          }
       /// <summary>
       /// Type and Value are both "ADContainer", so ToString on the result gives
       /// "ADContainer-ADContainer" and any two results compare equal.
       /// </summary>
       public ManagedObjectReference getMob()
       {
          ManagedObjectReference mor =new ManagedObjectReference();
          mor.Type ="ADContainer";
          mor.Value="ADContainer";
          return mor;
       }

       public class ADContainerInfoHelper
       {
           /// <summary>
           /// The data object that every getter reads and every setter writes; set once by the
           /// constructor.
           /// </summary>
           private ADContainerInfo vlsi;
           //The _id value is appended to the prefix to generate a property name.
           private string prefix;
           /// <summary>
           /// Keys are prefix plus a lowercase field name. For example, with prefix "base.",
           /// setRdn("x") stores "x" under "base.rdn". Setting the same field again overwrites that
           /// entry rather than adding another.
           /// </summary>
           public IDictionary<string, object> updates;
           public ADContainerInfoHelper() :
            this(create(),null, null)
           {}
           public ADContainerInfoHelper(ADContainerInfo vlsi) :
           this(vlsi, null, null)
           {}
           /// <summary>
           /// A null prefix becomes "" and a null dictionary becomes a new empty one, so the
           /// setters need no null checks. A non-null dictionary is kept by reference, so helpers
           /// given the same one all write into it.
           /// </summary>
           public ADContainerInfoHelper(ADContainerInfo vlsi, string prefix, IDictionary<string, object> updates)
           {
               this.vlsi = vlsi;
               this.prefix = prefix == null ? "" : prefix;
               this.updates = updates == null ? new Dictionary<string, object>() : updates;
           }

           public static ADContainerInfo create()
           {
               ADContainerInfo ob = new ADContainerInfo();
               return ob;
           }
           /// <summary>
           /// Swaps in the given dictionary rather than clearing the old one; null starts a new
           /// empty dictionary.
           /// </summary>
           public void setUpdates(IDictionary<string, object> updates)
           {
               this.updates = updates == null ? new Dictionary<string, object>() : updates;
           }
           public ADContainerInfo getDataObject()
           {
               return vlsi;
           }
               public   ADContainerId getId()
               {
                  return vlsi.Id;
               }
            public   void setId(ADContainerId value)
               {
                  // The assignment comes first because the recorded value is read back from vlsi
                  // on the next line.
                  vlsi.Id = value;
                 updates[prefix + "id"] = vlsi.Id;
                 
               }   
               public   String getRdn()
               {
                  return vlsi.Rdn;
               }
            public   void setRdn(String value)
               {
                  vlsi.Rdn = value;
                 updates[prefix + "rdn"] = vlsi.Rdn;
                 
               }
       }
   }
}
