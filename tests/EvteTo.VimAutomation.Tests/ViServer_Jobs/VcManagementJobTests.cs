/*
 * Exercises the VC management cmdlets (custom attributes, roles and privileges, permissions,
 * alarms, customization specs and accounts) against a server loaded from vc.json, or from
 * inventory.json for the host cases. Each test connects through Start and runs its scripts with
 * ViServerJob.Lines, which returns output lines. Functions and variables defined in one Lines call
 * stay in the session for the next. Errors come back as output lines by wrapping a call in
 * try/catch with -ErrorAction Stop. The steps of a test depend on each other, because every
 * assertion after a change reads the state the earlier scripts left.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>The VC jobs on custom attributes, roles, permissions, alarms and customization specs against the VI stand-in (vc.json).</summary>
   [Collection("ViCoreHelpers")]
   public class VcManagementJobTests : ScratchFolders
   {
      /// <summary>
      /// Tests that do not inspect server data use this overload, which discards the inventory.
      /// </summary>
      private static (ViServer.ViServerHost, PowerShell) Start(string dataFile = "vc.json") => Start(out _, dataFile);

      /// <summary>
      /// The inventory goes out to a caller that reads the server's stored objects, as
      /// CustomizationSpecs does. The caller owns the returned server and session and must dispose
      /// them.
      /// </summary>
      private static (ViServer.ViServerHost, PowerShell) Start(out ViServer.Inventory inventory, string dataFile = "vc.json")
      {
         (inventory, var server, var ps) = ViServerJob.Start(dataFile);
         // The session is already connected on return, so every test starts straight with its
         // cmdlets.
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         return (server, ps);
      }

      /// <summary>Lists, adds, renames and removes custom attributes, sets their values on two machines (the attribute given by name too); a name already taken, an attribute that is not there.</summary>
      [Fact]
      public void CustomAttributes()
      {
         var (server, ps) = Start();
         // using declarations dispose in reverse order, so the session goes before the server.
         using var _ = server;
         using var __ = ps;
         // Three attributes are seeded with keys 101 to 103. CostCenter has an empty TargetType.
         Assert.Equal(new[] { "Owner|101|VirtualMachine", "Rack|102|VMHost", "CostCenter|103|" },
            ViServerJob.Lines(ps, "Get-CustomAttribute | % { '{0}|{1}|{2}' -f $_.Name, $_.Key, $_.TargetType }"));
         // The new attribute takes key 104, the next after the seeded 103.
         Assert.Equal("Backup|104", ViServerJob.Lines(ps, "New-CustomAttribute -Name Backup -TargetType VirtualMachine | % { '{0}|{1}' -f $_.Name, $_.Key }").Single());
         // The first call passes the attribute as an object and the second by name, and both forms
         // must set the value.
         ViServerJob.Lines(ps, "Get-VM web01 | Set-Annotation -CustomAttribute (Get-CustomAttribute Owner) -Value alice; Get-VM db01 | Set-Annotation -CustomAttribute Owner -Value bob");
         // CustomFields is indexed by the attribute's name, and Sort-Object fixes the line order.
         Assert.Equal(new[] { "db01|bob", "web01|alice" }, ViServerJob.Lines(ps, "Get-VM db01, web01 | Sort-Object Name | % { '{0}|{1}' -f $_.Name, $_.CustomFields['Owner'] }"));
         // Renaming returns the same attribute with its new name, which the removal below then has
         // to use.
         Assert.Equal("BackupPolicy", ViServerJob.Lines(ps, "Get-CustomAttribute Backup | Set-CustomAttribute -Name BackupPolicy | % Name").Single());
         ViServerJob.Lines(ps, "Get-CustomAttribute BackupPolicy | Remove-CustomAttribute -Confirm:$false");
         // Removal leaves the three seeded attributes in their original order.
         Assert.Equal(new[] { "Owner", "Rack", "CostCenter" }, ViServerJob.Lines(ps, "Get-CustomAttribute | % Name"));
         Assert.Contains("'Owner' already exists", ViServerJob.Lines(ps, "try { New-CustomAttribute -Name Owner -TargetType VirtualMachine -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         // An unknown attribute given to Set-Annotation yields this exact text, unlike the "Could
         // not find" message from Get-CustomAttribute below.
         Assert.Equal("Annotation not found.", ViServerJob.Lines(ps, "try { Get-VM web01 | Set-Annotation -CustomAttribute nosuch -Value x -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         Assert.Contains("Could not find CustomAttribute with Name 'nosuch'", ViServerJob.Lines(ps, "try { Get-CustomAttribute nosuch -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         ViServerJob.Lines(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Lists privileges (groups and items) and roles; adds a role, changes its privileges and name, removes it; a role that is not there (the VC's and a host's own).</summary>
      [Theory]
      [InlineData("vc.json")]
      [InlineData("inventory.json")]
      public void RolesAndPrivileges(string dataFile)
      {
         // The same expectations hold for the VC data and a host's data, so both must seed the
         // same privileges and roles.
         var (server, ps) = Start(dataFile);
         using var _ = server;
         using var __ = ps;
         // -PrivilegeGroup lists the groups only, not the privileges inside them.
         Assert.Equal(new[] { "System", "VirtualMachine.Interact", "Folder" }, ViServerJob.Lines(ps, "Get-VIPrivilege -PrivilegeGroup | % Id"));
         // -Group takes a group object and returns the group's items.
         Assert.Equal(new[] { "System.Anonymous", "System.View", "System.Read" }, ViServerJob.Lines(ps, "Get-VIPrivilege -Group (Get-VIPrivilege -PrivilegeGroup -Id System) | % Id"));
         // Three system roles hold 0, 3 and 7 privileges, and the one custom role holds 5.
         Assert.Equal(new[] { "NoAccess|True|0", "ReadOnly|True|3", "Admin|True|7", "VmOperator|False|5" },
            ViServerJob.Lines(ps, "Get-VIRole | % { '{0}|{1}|{2}' -f $_.Name, $_.IsSystem, $_.PrivilegeList.Count }"));
         // Given only Folder.Create, the new role also lists System.Anonymous, System.Read and
         // System.View.
         Assert.Equal("Auditor|Folder.Create,System.Anonymous,System.Read,System.View",
            ViServerJob.Lines(ps, "New-VIRole -Name Auditor -Privilege (Get-VIPrivilege -Id Folder.Create) | % { '{0}|{1}' -f $_.Name, ($_.PrivilegeList -join ',') }").Single());
         // "% PrivilegeList" gives one line per privilege, so Contains checks that the added one
         // is among them.
         Assert.Contains("VirtualMachine.Interact.PowerOn", ViServerJob.Lines(ps, "Set-VIRole -Role Auditor -AddPrivilege (Get-VIPrivilege -Id VirtualMachine.Interact.PowerOn) | % PrivilegeList"));
         Assert.Equal("Auditors", ViServerJob.Lines(ps, "Set-VIRole -Role Auditor -Name Auditors | % Name").Single());
         ViServerJob.Lines(ps, "Remove-VIRole -Role Auditors -Confirm:$false");
         // After the rename and removal the role list is back to the seeded four.
         Assert.Equal(new[] { "NoAccess", "ReadOnly", "Admin", "VmOperator" }, ViServerJob.Lines(ps, "Get-VIRole | % Name"));
         Assert.Contains("Could not find VIRole with Name 'nosuch'", ViServerJob.Lines(ps, "try { Get-VIRole nosuch -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         ViServerJob.Lines(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Lists the permissions (all, and a machine's with the inherited ones); gives (to an account by name or object), changes and takes back permissions on a machine and a folder; an account and a role that are not there.</summary>
      [Fact]
      public void Permissions()
      {
         var (server, ps) = Start();
         using var _ = server;
         using var __ = ps;
         // F prints a permission's entity, principal, role and propagate flag, and later calls in
         // the session reuse it.
         ViServerJob.Lines(ps, "function F { process { '{0}|{1}|{2}|{3}' -f $_.Entity.Name, $_.Principal, $_.Role, $_.Propagate } }");
         // The first permission listed is skipped, and the rest come in the server's order.
         Assert.Equal(new[] { "Production|LAB\\ops|VmOperator|True", "web01|LAB\\Web Admins|ReadOnly|False" }, ViServerJob.Lines(ps, "Get-VIPermission | Select-Object -Skip 1 | F"));
         // For a machine the cmdlet returns its own permission and inherited ones. Lines for
         // another entity are printed without entity and propagate flag.
         Assert.Equal(new[] { "web01|LAB\\Web Admins|ReadOnly|False", "SSO.LOCAL\\Administrator|Admin" },
            ViServerJob.Lines(ps, "Get-VM web01 | Get-VIPermission | % { if ($_.Entity.Name -eq 'web01') { $_ | F } else { '{0}|{1}' -f $_.Principal, $_.Role } }"));
         // The principal is given by name, and Propagate comes out True when it is not passed.
         Assert.Equal("db01|LAB\\ops|ReadOnly|True", ViServerJob.Lines(ps, "New-VIPermission -Entity (Get-VM db01) -Principal 'LAB\\ops' -Role ReadOnly | F").Single());
         // The principal is given as an account object, and -Propagate:$false is kept.
         Assert.Equal("Templates|LAB\\bob|VmOperator|False",
            ViServerJob.Lines(ps, "New-VIPermission -Entity (Get-Folder Templates) -Principal (Get-VIAccount -Domain LAB -Id bob) -Role VmOperator -Propagate:$false | F").Single());
         // Set-VIPermission changes only the role; the propagate flag stays True.
         Assert.Equal("db01|LAB\\ops|Admin|True", ViServerJob.Lines(ps, "Get-VIPermission -Entity (Get-VM db01) | ? Principal -eq 'LAB\\ops' | Set-VIPermission -Role Admin | F").Single());
         ViServerJob.Lines(ps, "Get-VIPermission -Entity (Get-Folder Templates) | ? Principal -eq 'LAB\\bob' | Remove-VIPermission -Confirm:$false");
         // The Templates permission is gone, and db01's changed one follows the two seeded
         // permissions.
         Assert.Equal(new[] { "Production|LAB\\ops|VmOperator|True", "web01|LAB\\Web Admins|ReadOnly|False", "db01|LAB\\ops|Admin|True" },
            ViServerJob.Lines(ps, "Get-VIPermission | Select-Object -Skip 1 | F"));
         Assert.Contains("Could not find VIAccount with name 'LAB\\nobody'", ViServerJob.Lines(ps, "try { New-VIPermission -Entity (Get-VM db01) -Principal 'LAB\\nobody' -Role ReadOnly -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         // An unknown role is refused, and the message must name it.
         Assert.Contains("nosuchrole", ViServerJob.Lines(ps, "try { New-VIPermission -Entity (Get-VM db01) -Principal (Get-VIAccount -Domain LAB -Id bob) -Role nosuchrole -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         ViServerJob.Lines(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>On a host: a machine's permissions (its own and the root folder's); gives (to a local account by name, a domain one as an object), changes and takes back permissions on two machines.</summary>
      [Fact]
      public void PermissionsOnAHost()
      {
         var (server, ps) = Start("inventory.json");
         using var _ = server;
         using var __ = ps;
         ViServerJob.Lines(ps, "function F { process { '{0}|{1}|{2}|{3}' -f $_.Entity.Name, $_.Principal, $_.Role, $_.Propagate } }");
         // On a host a machine's own permission comes with the two on the root folder
         // ha-folder-root. Local principals have no domain prefix, while domain ones carry
         // lab.local.
         Assert.Equal(new[] { "db01|ops|VmOperator|False", "ha-folder-root|root|Admin|True", "ha-folder-root|lab.local\\ESX Admins|Admin|True" }, ViServerJob.Lines(ps, "Get-VIPermission -Entity (Get-VM db01) | F"));
         Assert.Equal("web01|dcui|ReadOnly|False", ViServerJob.Lines(ps, "New-VIPermission -Entity (Get-VM web01) -Principal dcui -Role ReadOnly -Propagate:$false | F").Single());
         // A domain account passed as an object gets Propagate True by default, as the filtered
         // list below shows.
         ViServerJob.Lines(ps, "New-VIPermission -Entity (Get-VM web01) -Principal (Get-VIAccount -Domain lab.local -Id bob) -Role VmOperator");
         // One permission is changed on db01 and one removed from web01 in the same script.
         ViServerJob.Lines(ps, "Get-VIPermission -Entity (Get-VM db01) | ? Principal -eq ops | Set-VIPermission -Role ReadOnly; Get-VIPermission -Entity (Get-VM web01) | ? Principal -eq dcui | Remove-VIPermission -Confirm:$false");
         // The filters drop root's and the root folder's permissions, leaving each machine's own:
         // the added domain one on web01 and the changed one on db01.
         Assert.Equal(new[] { "web01|lab.local\\bob|VmOperator|True", "db01|ops|ReadOnly|False" }, ViServerJob.Lines(ps, "Get-VIPermission -Entity (Get-VM db01, web01) | ? Principal -ne root | ? { $_.Entity.Name -ne 'ha-folder-root' } | F"));
         Assert.Contains("Could not find VIAccount with name 'nobody'", ViServerJob.Lines(ps, "try { New-VIPermission -Entity (Get-VM db01) -Principal nobody -Role ReadOnly -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         ViServerJob.Lines(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Lists and changes alarm definitions; adds, lists and removes their actions and action triggers (two of one alarm or action at once); the last trigger of an action.</summary>
      [Fact]
      public void Alarms()
      {
         var (server, ps) = Start();
         using var _ = server;
         using var __ = ps;
         // The two alarm names are stored as session variables that the later scripts reuse.
         ViServerJob.Lines(ps, "$cpu = 'Virtual machine CPU usage'; $ha = 'Cluster high availability error'");
         Assert.Equal(new[] { "Host connection state|True", "Virtual machine CPU usage|True", "Cluster high availability error|False" },
            ViServerJob.Lines(ps, "Get-AlarmDefinition | % { '{0}|{1}' -f $_.Name, $_.Enabled }"));
         // -Entity on Cluster01 returns only the alarm defined for the cluster.
         Assert.Equal("Cluster high availability error", ViServerJob.Lines(ps, "Get-AlarmDefinition -Entity (Get-Inventory -Name Cluster01) | % Name").Single());
         // Set-AlarmDefinition returns the updated definition, so its new values can be read
         // straight from the pipe.
         Assert.Equal("False|cpu|10", ViServerJob.Lines(ps, "Get-AlarmDefinition $cpu | Set-AlarmDefinition -Enabled:$false -Description cpu -ActionRepeatMinutes 10 | % { '{0}|{1}|{2}' -f $_.Enabled, $_.Description, $_.ActionRepeatMinutes }").Single());
         // The seeded disabled alarm and the one just disabled both match -Enabled:$false.
         Assert.Equal(new[] { "Virtual machine CPU usage", "Cluster high availability error" }, ViServerJob.Lines(ps, "Get-AlarmDefinition -Enabled:$false | % Name"));
         Assert.Equal("SendEmail|a@lab.local", ViServerJob.Lines(ps, "Get-AlarmDefinition $cpu | New-AlarmAction -Email -To a@lab.local -Subject cpu | % { '{0}|{1}' -f $_.ActionType, ($_.To -join ',') }").Single());
         // Two script actions go onto the same alarm. Only the first is printed, and the second
         // goes to Out-Null so Single still holds.
         Assert.Equal("ExecuteScript|/bin/true", ViServerJob.Lines(ps, "Get-AlarmDefinition $ha | New-AlarmAction -Script -ScriptPath /bin/true | % { '{0}|{1}' -f $_.ActionType, $_.ScriptFilePath }; Get-AlarmDefinition $ha | New-AlarmAction -Script -ScriptPath /bin/false | Out-Null").Single());
         // Two triggers are added to the email action and only the first is printed. Repeat is
         // False when it is not asked for.
         Assert.Equal("Green|Yellow|False", ViServerJob.Lines(ps, "Get-AlarmDefinition $cpu | Get-AlarmAction | New-AlarmActionTrigger -StartStatus Green -EndStatus Yellow | % { '{0}|{1}|{2}' -f $_.StartStatus, $_.EndStatus, $_.Repeat }; Get-AlarmDefinition $cpu | Get-AlarmAction | New-AlarmActionTrigger -StartStatus Red -EndStatus Yellow | Out-Null").Single());
         // Only the trigger not starting from Green is removed, which leaves exactly one trigger
         // for the next step.
         ViServerJob.Lines(ps, "Get-AlarmDefinition $cpu | Get-AlarmAction | Get-AlarmActionTrigger | ? StartStatus -ne Green | Remove-AlarmActionTrigger -Confirm:$false");
         Assert.Equal("Green|Yellow", ViServerJob.Lines(ps, "Get-AlarmDefinition $cpu | Get-AlarmAction | Get-AlarmActionTrigger | % { '{0}|{1}' -f $_.StartStatus, $_.EndStatus }").Single());
         // Both script actions are piped in and removed in one call.
         ViServerJob.Lines(ps, "Get-AlarmDefinition $ha | Get-AlarmAction | Remove-AlarmAction -Confirm:$false");
         // Only the seeded email action and the new one remain. The alarm whose actions were
         // removed has none left.
         Assert.Equal(new[] { "Host connection state|SendEmail|ops@lab.local", "Virtual machine CPU usage|SendEmail|a@lab.local" },
            ViServerJob.Lines(ps, "Get-AlarmDefinition | Get-AlarmAction | % { '{0}|{1}|{2}' -f $_.AlarmDefinition.Name, $_.ActionType, ($_.To -join ',') }"));
         // The action's only trigger cannot be removed, so an action keeps at least one.
         Assert.Equal("Cannot remove trigger.", ViServerJob.Lines(ps, "try { Get-AlarmDefinition $cpu | Get-AlarmAction | Get-AlarmActionTrigger | Remove-AlarmActionTrigger -Confirm:$false -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         ViServerJob.Lines(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>
      /// Lists, adds (on the server and client side), changes and removes customization specs and their NIC mappings;
      /// clones the template with one; a name already taken and a spec that is not there.
      /// </summary>
      [Fact]
      public void CustomizationSpecs()
      {
         var (server, ps) = Start(out var inventory);
         using var _ = server;
         using var __ = ps;
         // M prints a NIC mapping's position, IP mode and address.
         ViServerJob.Lines(ps, "function M { process { '{0}|{1}|{2}' -f $_.Position, $_.IPMode, $_.IPAddress } }");
         // Two specs are seeded, and the Windows one has an empty domain.
         Assert.Equal(new[] { "linux-std|Linux|Persistent|lab.local", "win-std|Windows|Persistent|" },
            ViServerJob.Lines(ps, "Get-OSCustomizationSpec | % { '{0}|{1}|{2}|{3}' -f $_.Name, $_.OSType, $_.Type, $_.Domain }"));
         // Type comes out Persistent when it is not given.
         Assert.Equal("web-spec|Persistent|lab.local", ViServerJob.Lines(ps, "New-OSCustomizationSpec -Name web-spec -OSType Linux -Domain lab.local -Description web | % { '{0}|{1}|{2}' -f $_.Name, $_.Type, $_.Domain }").Single());
         Assert.Equal("temp-spec|NonPersistent|tmp.local", ViServerJob.Lines(ps, "New-OSCustomizationSpec -Name temp-spec -OSType Linux -Domain tmp.local -Type NonPersistent | % { '{0}|{1}|{2}' -f $_.Name, $_.Type, $_.Domain }").Single());
         Assert.Equal("corp.local|changed", ViServerJob.Lines(ps, "Get-OSCustomizationSpec web-spec | Set-OSCustomizationSpec -Domain corp.local -Description changed | % { '{0}|{1}' -f $_.Domain, $_.Description }").Single());
         // A DHCP mapping has no address, so its line ends empty.
         Assert.Equal(new[] { "1|UseDhcp|", "2|UseStaticIP|10.0.1.20" }, ViServerJob.Lines(ps, "Get-OSCustomizationSpec win-std | Get-OSCustomizationNicMapping | M"));
         // The new mapping gets position 2, so the spec already held one mapping at position 1.
         Assert.Equal("2|UseStaticIP|10.0.1.30", ViServerJob.Lines(ps, "Get-OSCustomizationSpec web-spec | New-OSCustomizationNicMapping -IpMode UseStaticIP -IpAddress 10.0.1.30 -SubnetMask 255.255.255.0 -DefaultGateway 10.0.1.1 | M").Single());
         // "Select-Object -Last 1" picks the mapping added above. Setting its address keeps
         // position 2.
         Assert.Equal("2|UseStaticIP|10.0.1.31", ViServerJob.Lines(ps, "Get-OSCustomizationSpec web-spec | Get-OSCustomizationNicMapping | Select-Object -Last 1 | Set-OSCustomizationNicMapping -IpMode UseStaticIP -IpAddress 10.0.1.31 -SubnetMask 255.255.255.0 -DefaultGateway 10.0.1.1 | M").Single());
         ViServerJob.Lines(ps, "Get-OSCustomizationSpec web-spec | Get-OSCustomizationNicMapping | Select-Object -First 1 | Remove-OSCustomizationNicMapping -Confirm:$false");
         // Removing the first mapping renumbers the remaining one from 2 to 1.
         Assert.Equal("1|UseStaticIP|10.0.1.31", ViServerJob.Lines(ps, "Get-OSCustomizationSpec web-spec | Get-OSCustomizationNicMapping | M").Single());
         Assert.Equal("web02|PoweredOff", ViServerJob.Lines(ps, "New-VM -Name web02 -Template (Get-Template linux-tmpl) -VMHost (Get-VMHost esx1.lab.local) -OSCustomizationSpec (Get-OSCustomizationSpec web-spec) | % { '{0}|{1}' -f $_.Name, $_.PowerState }").Single());
         // The server stores each applied spec in the _applied array of the
         // CustomizationSpecManager object. Single requires that the clone applied exactly one.
         var applied = (System.Text.Json.Nodes.JsonObject)((System.Text.Json.Nodes.JsonArray)inventory.Data.Objects["CustomizationSpecManager:CustomizationSpecManager"]["_applied"]).Single();
         // corp.local shows the clone used the changed spec, not the lab.local it was created
         // with.
         Assert.Equal("corp.local", (string)applied["spec"]["identity"]["domain"]);
         // A seeded persistent spec and the NonPersistent one are removed in one call.
         ViServerJob.Lines(ps, "Get-OSCustomizationSpec temp-spec, linux-std | Remove-OSCustomizationSpec -Confirm:$false");
         Assert.Equal(new[] { "win-std", "web-spec" }, ViServerJob.Lines(ps, "Get-OSCustomizationSpec | % Name"));
         Assert.Contains("'win-std' already exists", ViServerJob.Lines(ps, "try { New-OSCustomizationSpec -Name win-std -OSType Linux -Domain lab.local -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         Assert.Equal("Specification 'nosuch' not found.", ViServerJob.Lines(ps, "try { Get-OSCustomizationSpec nosuch -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         ViServerJob.Lines(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Windows customization specs whose passwords the VC's encryption key encrypts; one with neither domain nor workgroup.</summary>
      [Fact]
      public void WindowsCustomizationSpecs()
      {
         var (server, ps) = Start();
         using var _ = server;
         using var __ = ps;
         ViServerJob.Lines(ps, "New-OSCustomizationSpec -Name win-a -OSType Windows -FullName Ann -OrgName Lab -AdminPassword 'P@ss1' -Workgroup WG; " +
            "New-OSCustomizationSpec -Name win-b -OSType Windows -FullName Bob -OrgName Lab -AdminPassword 'P@ss2' -Domain lab.local -DomainUsername joiner -DomainPassword j01n");
         // PlainText False on both shows the admin passwords are stored encrypted. Each spec keeps
         // either a workgroup or a domain, and the other stays empty.
         Assert.Equal(new[] { "win-a|WG||False", "win-b||lab.local|False" }, ViServerJob.Lines(ps,
            "Get-OSCustomizationSpec win-a, win-b | % { '{0}|{1}|{2}|{3}' -f $_.Name, $_.Workgroup, $_.Domain, $_.ExtensionData.Spec.Identity.GuiUnattended.Password.PlainText }"));
         // A Windows spec needs a domain or a workgroup, so one with neither is refused.
         Assert.Contains("Required either domain or workgroup", ViServerJob.Lines(ps, "try { New-OSCustomizationSpec -Name win-c -OSType Windows -FullName C -OrgName Lab -AdminPassword x -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         ViServerJob.Lines(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The VC's accounts: its own machine's users, a domain's users and groups; a server that is not connected.</summary>
      [Fact]
      public void AccountsOfTheVc()
      {
         var (server, ps) = Start();
         using var _ = server;
         using var __ = ps;
         // Without -Domain the VC's own local accounts are listed.
         Assert.Equal(new[] { "root|Appliance Administrator", "vpxd|VC Service" }, ViServerJob.Lines(ps, "Get-VIAccount | % { '{0}|{1}' -f $_.Id, $_.Description }"));
         // -User and -Group split the domain's accounts by kind: two users here, and one group
         // below.
         Assert.Equal(new[] { "ops|LAB", "bob|LAB" }, ViServerJob.Lines(ps, "Get-VIAccount -Domain LAB -User | % { '{0}|{1}' -f $_.Id, $_.Domain }"));
         Assert.Equal("Web Admins", ViServerJob.Lines(ps, "Get-VIAccount -Domain LAB -Group | % Id").Single());
         // A -Server that is not connected fails, and the message must name the server.
         Assert.Contains("nosuch", ViServerJob.Lines(ps, "try { Get-VIAccount -Server nosuch -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         ViServerJob.Lines(ps, "Disconnect-VIServer -Confirm:$false");
      }
   }
}
