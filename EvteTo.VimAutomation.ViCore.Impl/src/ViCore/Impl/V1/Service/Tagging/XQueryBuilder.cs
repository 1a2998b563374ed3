using System;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;

#if !VSPHERE
using System.Net.Http;
using EvteTo.VimAutomation.Sdk.Util10.IoLayers;
using EntityId = EvteTo.VimAutomation.Sdk.Types.V1.ManagedEntityId;
#else
using EntityId = EvteTo.VimAutomation.ViCore.Types.V1.ManagedEntityId;
#endif

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service.Tagging
{
   internal class XQueryBuilder
   {
      #region XQuery String

      public const string TAG_ASSIGNMENTS_ON_OBJECT = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink = 'http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare function local:GetTagByObject($objId) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

let $doc := /*[@qs:id = '{0}']
return
   if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/@qs:id}}' name='{{$doc/vim25:name/text()}}' xmlns=''>
         <additionalInfo>
            <isTemplate>{{$doc/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/@qs:id)}}
      </entity>
   else
      <entity id='{{$doc/@qs:id}}' name='{{$doc/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/@qs:id)}}
      </entity>
";

      public const string TAG_ASSIGNMENTS_ON_PORTGROUP = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink = 'http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare function local:GetTagByObject($objId) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetNetworkByPortGroup($portgroup, $host) {{
   let $networkIds := $host/network/@xlink:href
   let $network := //Network[@qs:id = $networkIds and name = $portgroup/spec/name]
   return $network
}};

let $portgroupKey := '{0}'
let $host := //HostSystem[@qs:id = '{1}']
let $portgroup := $host/config/network/portgroup[key = $portgroupKey]
let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
let $doc := local:GetNetworkByPortGroup($portgroup, $host)
return
   <entity id='{{$doc/@qs:id}}' name='{{$doc/vim25:name/text()}}' xmlns=''>
      <additionalInfo>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
      {{local:GetTagByObject($doc/@qs:id)}}
   </entity>
";

      public const string TAG_ASSIGNMENTS_BY_CATEGORY_SHARED_PREFIX_CODE = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';
import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare namespace functx = 'http://www.functx.com'; 
declare function functx:is-value-in-sequence 
  ( $value as xs:anyAtomicType? ,
    $seq as xs:anyAtomicType* )  as xs:boolean {{
       
   $value = $seq
}} ;

declare function functx:value-intersect 
  ( $arg1 as xs:anyAtomicType* ,
    $arg2 as xs:anyAtomicType* )  as xs:anyAtomicType* {{
       
  distinct-values($arg1[.=$arg2])
}} ;

declare function local:GetTagByObject($objId, $tagsInCategory) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId) and functx:is-value-in-sequence(@qs:id, $tagsInCategory)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetPortGroupInfoByNetwork($networkName, $hostLink) {{
   let $host := //HostSystem[@qs:id = $hostLink]
   let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
   let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
   return
      <additionalInfo xmlns=''>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
}};

let $categoryList := ({1})
let $tagsInCategory := /is:InventoryServiceTag[functx:is-value-in-sequence(is:category/@xlink:href, $categoryList)]/@qs:id
";

      public const string TAG_ASSIGNMENTS_BY_CATEGORY_OUTPUT_SELECTION_SHARED_CODE = @"
   if ($doc/fn:local-name(/*) = 'Network') then
      let $networkName := data($doc/*/name)
      for $host in $doc/*/host
         return
            <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
               {{local:GetPortGroupInfoByNetwork($networkName, $host/@xlink:href)}}
               {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
            </entity>
   else if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         <additionalInfo xmlns=''>
            <isTemplate>{{$doc/*/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
      </entity>
   else
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
      </entity>
";

      public const string TAG_ASSIGNMENTS_BY_CATEGORY_V50 = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';
import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare namespace functx = 'http://www.functx.com'; 
declare function functx:is-value-in-sequence 
  ( $value as xs:anyAtomicType? ,
    $seq as xs:anyAtomicType* )  as xs:boolean {{
       
   $value = $seq
}} ;

declare function functx:value-intersect 
  ( $arg1 as xs:anyAtomicType* ,
    $arg2 as xs:anyAtomicType* )  as xs:anyAtomicType* {{
       
  distinct-values($arg1[.=$arg2])
}} ;

declare function local:GetTagByObject($objId, $tagsInCategory) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId) and functx:is-value-in-sequence(@qs:id, $tagsInCategory)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetPortGroupInfoByNetwork($networkName, $hostLink) {{
   let $host := //HostSystem[@qs:id = $hostLink]
   let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
   let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
   return
      <additionalInfo xmlns=''>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
}};

let $categoryList := ({1})
let $tagsInCategory := /is:InventoryServiceTag[functx:is-value-in-sequence(is:category/@xlink:href, $categoryList)]/@qs:id

let $docs := doc('.')[fn:count(functx:value-intersect(fn:tokenize(xhive:metadata(., 'tags'), '\s'), $tagsInCategory)) > 0 and fn:ends-with(*/@qs:id, '{0}')]
for $doc in $docs
   return

   if ($doc/fn:local-name(/*) = 'Network') then
      let $networkName := data($doc/*/name)
      for $host in $doc/*/host
         return
            <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
               {{local:GetPortGroupInfoByNetwork($networkName, $host/@xlink:href)}}
               {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
            </entity>
   else if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         <additionalInfo xmlns=''>
            <isTemplate>{{$doc/*/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
      </entity>
   else
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
      </entity>
";

      public const string TAG_ASSIGNMENTS_BY_CATEGORY_V60 = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';
import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare namespace functx = 'http://www.functx.com'; 
declare function functx:is-value-in-sequence 
  ( $value as xs:anyAtomicType? ,
    $seq as xs:anyAtomicType* )  as xs:boolean {{
       
   $value = $seq
}} ;

declare function functx:value-intersect 
  ( $arg1 as xs:anyAtomicType* ,
    $arg2 as xs:anyAtomicType* )  as xs:anyAtomicType* {{
       
  distinct-values($arg1[.=$arg2])
}} ;

declare function local:GetTagByObject($objId, $tagsInCategory) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId) and functx:is-value-in-sequence(@qs:id, $tagsInCategory)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetPortGroupInfoByNetwork($networkName, $hostLink) {{
   let $host := //HostSystem[@qs:id = $hostLink]
   let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
   let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
   return
      <additionalInfo xmlns=''>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
}};

let $categoryList := ({1})
let $tagsInCategory := /is:InventoryServiceTag[functx:is-value-in-sequence(is:category/@xlink:href, $categoryList)]/@qs:id

for $tagAssociation in doc('/tagging')//is:TagAssociation[fn:empty(xhive:metadata(., 'deleted')) and functx:is-value-in-sequence(is:tag/@xlink:href, $tagsInCategory)]
let $objectUriId := $tagAssociation/is:object/@xlink:href
let $doc := doc('/')[(*/@qs:id=$objectUriId or */@qs:resource=$objectUriId) and fn:ends-with(*/@qs:id, '{0}')]
   return

   if ($doc/fn:local-name(/*) = 'Network') then
      let $networkName := data($doc/*/name)
      for $host in $doc/*/host
         return
            <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
               {{local:GetPortGroupInfoByNetwork($networkName, $host/@xlink:href)}}
               {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
            </entity>
   else if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         <additionalInfo xmlns=''>
            <isTemplate>{{$doc/*/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
      </entity>
   else
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/*/@qs:id, $tagsInCategory)}}
      </entity>
";

      public const string ALL_TAG_ASSIGNMENTS_SHARED_PREFIX_CODE = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare function local:GetTagByObject($objId) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetPortGroupInfoByNetwork($networkName, $hostLink) {{
   let $host := //HostSystem[@qs:id = $hostLink]
   let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
   let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
   return
      <additionalInfo xmlns=''>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
}};

";

      public const string ALL_TAG_ASSIGNMENTS_OUTPUT_SELECTION_SHARED_CODE = @"
   if ($doc/fn:local-name(/*) = 'Network') then
      let $networkName := data($doc/*/name)
      for $host in $doc/*/host
         return
            <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
               {{local:GetPortGroupInfoByNetwork($networkName, $host/@xlink:href)}}
               {{local:GetTagByObject($doc/*/@qs:id)}}
            </entity>
   else if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         <additionalInfo xmlns=''>
            <isTemplate>{{$doc/*/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/*/@qs:id)}}
      </entity>
   else
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/*/@qs:id)}}
      </entity>
";


      public const string ALL_TAG_ASSIGNMENTS_V50 = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare function local:GetTagByObject($objId) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetPortGroupInfoByNetwork($networkName, $hostLink) {{
   let $host := //HostSystem[@qs:id = $hostLink]
   let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
   let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
   return
      <additionalInfo xmlns=''>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
}};


let $docs := doc('.')[xhive:metadata(., 'tags') and fn:ends-with(*/@qs:id, '{0}')]
for $doc in $docs
   return

   if ($doc/fn:local-name(/*) = 'Network') then
      let $networkName := data($doc/*/name)
      for $host in $doc/*/host
         return
            <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
               {{local:GetPortGroupInfoByNetwork($networkName, $host/@xlink:href)}}
               {{local:GetTagByObject($doc/*/@qs:id)}}
            </entity>
   else if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         <additionalInfo xmlns=''>
            <isTemplate>{{$doc/*/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/*/@qs:id)}}
      </entity>
   else
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/*/@qs:id)}}
      </entity>
";

      public const string ALL_TAG_ASSIGNMENTS_V60 = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

declare function local:GetTagByObject($objId) {{
   let $tags := /is:InventoryServiceTag[@qs:id = tagging:tagsOnDoc($objId)]
   for $tag in $tags
      let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
      return
         <tag id='{{$tag/@qs:id}}' xmlns=''>
            <category id='{{$category/@qs:id}}'>                      
               <name>{{$category/is:info/is:name/text()}}</name>
            </category>
            <name>{{$tag/is:info/is:name/text()}}</name>
            <description>{{$tag/is:info/is:description/text()}}</description>
         </tag>
}};

declare function local:GetPortGroupInfoByNetwork($networkName, $hostLink) {{
   let $host := //HostSystem[@qs:id = $hostLink]
   let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
   let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
   return
      <additionalInfo xmlns=''>
         <portgroup>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
      </additionalInfo>
}};


for $tagAssociation in doc('/tagging')//is:TagAssociation[fn:empty(xhive:metadata(., 'deleted'))]
let $objectUriId := $tagAssociation/is:object/@xlink:href
let $doc := doc('/')[(*/@qs:id=$objectUriId or */@qs:resource=$objectUriId) and fn:ends-with(*/@qs:id, '{0}')]
   return

   if ($doc/fn:local-name(/*) = 'Network') then
      let $networkName := data($doc/*/name)
      for $host in $doc/*/host
         return
            <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
               {{local:GetPortGroupInfoByNetwork($networkName, $host/@xlink:href)}}
               {{local:GetTagByObject($doc/*/@qs:id)}}
            </entity>
   else if ($doc/fn:local-name(/*) = 'VirtualMachine') then
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         <additionalInfo xmlns=''>
            <isTemplate>{{$doc/*/vim25:config/vim25:template/text()}}</isTemplate>
         </additionalInfo>
         {{local:GetTagByObject($doc/*/@qs:id)}}
      </entity>
   else
      <entity id='{{$doc/*/@qs:id}}' name='{{$doc/*/vim25:name/text()}}' xmlns=''>
         {{local:GetTagByObject($doc/*/@qs:id)}}
      </entity>
";

      public const string ALL_TAGS = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace xlink = 'http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := /is:InventoryServiceTag[fn:ends-with(@qs:id, '{0}')]
for $tag in $tags
let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
   return
      <tag id='{{$tag/@qs:id}}'>
         <category id='{{$category/@qs:id}}'>
            <name>{{$category/is:info/is:name/text()}}</name>
         </category>
         <name>{{$tag/is:info/is:name/text()}}</name>
         <description>{{$tag/is:info/is:description/text()}}</description>
      </tag>
";

      public const string TAGS_BY_ID = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace xlink = 'http://www.w3.org/1999/xlink';
declare namespace functx = 'http://www.functx.com'; 

declare function functx:is-value-in-sequence 
  ( $value as xs:anyAtomicType? ,
    $seq as xs:anyAtomicType* )  as xs:boolean {{
       
   $value = $seq
}} ;

let $tagsIdList := ({0})
let $tags := /is:InventoryServiceTag[functx:is-value-in-sequence(@qs:id, $tagsIdList)]

for $tag in $tags
   let $category := /is:InventoryServiceCategory[@qs:id = $tag/is:category/@xlink:href]
   return
      <tag id='{{$tag/@qs:id}}'>
         <category id='{{$category/@qs:id}}'>
            <name>{{$category/is:info/is:name/text()}}</name>
         </category>
         <name>{{$tag/is:info/is:name/text()}}</name>
         <description>{{$tag/is:info/is:description/text()}}</description>
      </tag>
";

      public const string TAGS_BY_CATEGORY = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace xlink = 'http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $category := /is:InventoryServiceCategory[@qs:id = '{0}']
let $tags := /is:InventoryServiceTag[is:category/@xlink:href = $category/@qs:id]
for $tag in $tags
   return
      <tag id='{{$tag/@qs:id}}'>
         <category id='{{$category/@qs:id}}'>
            <name>{{$category/is:info/is:name/text()}}</name>
         </category>
         <name>{{$tag/is:info/is:name/text()}}</name>
         <description>{{$tag/is:info/is:description/text()}}</description>
      </tag>
";

      public const string ALL_CATEGORIES = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $categories := /is:InventoryServiceCategory[fn:ends-with(@qs:id, '{0}')]
for $category in $categories
   return
    <category id='{{$category/@qs:id}}'>         
      <name>{{$category/is:info/is:name/text()}}</name>
      <description>{{$category/is:info/is:description/text()}}</description>
      <cardinality>{{$category/is:info/is:cardinality/text()}}</cardinality>
      <entityTypes>
      {{
         for $entityType in $category/is:info/is:associableEntityType
           return <entityType>{{$entityType/*}}</entityType>
      }}
      </entityTypes>
    </category>
";

      public const string CATEGORIES_BY_ID = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace xlink = 'http://www.w3.org/1999/xlink';
declare namespace functx = 'http://www.functx.com'; 

declare function functx:is-value-in-sequence 
  ( $value as xs:anyAtomicType? ,
    $seq as xs:anyAtomicType* )  as xs:boolean {{
       
   $value = $seq
}} ;

let $categoryIdList := ({0})
let $categories := /is:InventoryServiceCategory[functx:is-value-in-sequence(@qs:id, $categoryIdList)]

for $category in $categories
   return
      <category id='{{$category/@qs:id}}'>
         <name>{{$category/is:info/is:name/text()}}</name>
         <description>{{$category/is:info/is:description/text()}}</description>
         <cardinality>{{$category/is:info/is:cardinality/text()}}</cardinality>      
            <entityTypes>
            {{
               for $entityType in $category/is:info/is:associableEntityType
                  return <entityType>{{$entityType/*}}</entityType>
            }}
         </entityTypes>   
      </category>
";

      public const string NETWORK_BY_PORTGROUP = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

declare function local:GetNetworkByPortGroup($portgroup, $host) {{
   let $networkIds := $host/network/@xlink:href
   let $network := //Network[@qs:id = $networkIds and name = $portgroup/spec/name]
   return $network
}};

let $portgroupKey := '{0}'
let $host := //HostSystem[@qs:id = '{1}']
let $portgroup := $host/config/network/portgroup[key = $portgroupKey]
let $network := local:GetNetworkByPortGroup($portgroup, $host)
return $network/@qs:id
";

      public const string ENTITIES_BY_TAG_V50 = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := ({0})
let $docs := doc('.')[xhive:metadata(., 'tags') and fn:ends-with(*/@qs:id, '{1}')]

for $tag in $tags
for $entity in $docs[fn:contains(./xhive:metadata(., 'tags'),$tag)]/{2}
{3}
   return $entity/@qs:id
";

      public const string ENTITIES_BY_TAG_V60 = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := ({0})
for $tagId in $tags
for $tagAssociation in doc('/tagging')//is:TagAssociation[fn:empty(xhive:metadata(., 'deleted')) and is:tag/@xlink:href=$tagId]

let $objectUriId := $tagAssociation/is:object/@xlink:href
let $entity := doc('/')/{2}[(@qs:id=$objectUriId or @qs:resource=$objectUriId) and fn:ends-with(@qs:id, '{1}')]
{3}

  return $entity/@qs:id
";

      public const string VM_BY_PARENT_FILTER = @"
let $vm := $entity
let $host := //HostSystem[@qs:id = $vm/runtime/host/@xlink:href]
where ($vm/runtime/host/@xlink:href = '{0}' or $host/parent/@xlink:href = '{0}')
";
      public const string VM_BY_DATASTORE_FILTER = @"
let $vm := $entity
where $vm/datastore/@xlink:href = '{0}'
";

      public const string HOST_BY_PARENT_FILTER = @"
let $host := $entity
where $host/parent/@xlink:href = '{0}'
";

      public const string PORT_GROUPS_BY_TAG_V50 = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := ({0})
let $docs := doc('.')[xhive:metadata(., 'tags') and fn:ends-with(*/@qs:id, '{1}')]

for $tag in $tags
for $network in $docs[fn:contains(./xhive:metadata(., 'tags'),$tag)]/Network
   let $networkName := data($network/name)
   for $hostLink in $network/host
      let $host := //HostSystem[@qs:id = $hostLink/@xlink:href]
      let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
      let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
      return
         <portgroup xmlns=''>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
";

      public const string PORT_GROUPS_BY_TAG_V60 = @"
declare namespace qs = 'urn:evteto:queryservice';
declare namespace is = 'urn:inventoryservice';
declare namespace vim25='urn:vim25';
declare default element namespace 'urn:vim25';
declare namespace xlink='http://www.w3.org/1999/xlink';

import module namespace tagging = 'urn:evteto:queryservice:tagging' at '/builtin-functions/tagging';

let $tags := ({0})
for $tagId in $tags
for $tagAssociation in doc('/tagging')//is:TagAssociation[fn:empty(xhive:metadata(., 'deleted')) and is:tag/@xlink:href=$tagId]

let $objectUriId := $tagAssociation/is:object/@xlink:href
for $network in doc('/')/Network[(@qs:id=$objectUriId or @qs:resource=$objectUriId) and fn:ends-with(@qs:id, '{1}')]
   let $networkName := data($network/name)
   for $hostLink in $network/host
      let $host := //HostSystem[@qs:id = $hostLink/@xlink:href]
      let $portgroup := $host/config/network/portgroup[spec/name = $networkName]
      let $vswitch := $host/config/network/vswitch[fn:ends-with($portgroup/vswitch/@xlink:href, @qs:id)]
      return
         <portgroup xmlns=''>
            <key>{{$portgroup/vim25:key/text()}}</key>
            <hostId>{{data($host/@qs:id)}}</hostId>
            <vSwitchKey>{{$vswitch/vim25:key/text()}}</vSwitchKey>
         </portgroup>
";
      #endregion
   }
}
