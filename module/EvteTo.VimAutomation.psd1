#
# Module manifest of EvteTo.VimAutomation: the cmdlet assemblies (NestedModules) and the libraries under them.
#
@{
    ModuleVersion = '1.0.0'
    GUID = '5b1f3c2e-8d4a-4c6e-9f0b-2a7d6e1c9b34'
    Author = 'EvteTo'
    CompanyName = 'EvteTo'
    Description = 'Management of virtual machines, hosts, storage, networking, distributed switches, cloud tenancy and image profiles.'
    PowerShellVersion = '7.4'
    CompatiblePSEditions = @('Core')
    RequiredAssemblies = @(
        'EvteTo.Binding.Wcf.dll',
        'EvteTo.Security.CredentialStore.dll',
        'evteto.vapi.dll',
        'VsanApi_650.dll',
        'ViewApi.dll',
        'EvteTo.Hv.dll',
        'System.Web.Services.dll',
        'InternalVimApi_60.dll',
        'EvteTo.VimAutomation.Logging.SoapInterceptor.dll',
        'EvteTo.Vim.dll',
        'EvteTo.VimAutomation.Sdk.Types.dll',
        'EvteTo.VimAutomation.Sdk.Interop.dll',
        'EvteTo.VimAutomation.Sdk.Util10.dll',
        'EvteTo.VimAutomation.Cis.Core.Types.V1.dll',
        'EvteTo.VimAutomation.PCloud.Types.dll',
        'EvteTo.VimAutomation.ViCore.Types.dll',
        'EvteTo.VimAutomation.Cloud.Types.V1.dll',
        'EvteTo.VimAutomation.Vds.Types.dll',
        'Spring.Rest.dll',
        'EvteTo.VimAutomation.Cloud.Schema.dll',
        'EvteTo.VimAutomation.PCloud.Schema.dll',
        'ImagefactoryApi.dll',
        'EvteTo.ImageBuilder.Impl.dll',
        'EvteTo.VimAutomation.Common.dll',
        'EvteTo.VimAutomation.ViCore.Interop.dll',
        'EvteTo.VimAutomation.ViCore.Util10.dll',
        'EvteTo.VimAutomation.ViCore.Util10Ps.dll',
        'EvteTo.VimAutomation.Common.Util10Ps.dll',
        'EvteTo.VimAutomation.Cloud.Shared.dll',
        'EvteTo.VimAutomation.Cloud.Views.dll',
        'EvteTo.VimAutomation.Cloud.Interop.V1.dll',
        'EvteTo.VimAutomation.PCloud.Interop.dll',
        'EvteTo.VimAutomation.Vds.Interop.V1.dll',
        'EvteTo.VimAutomation.Vds.Impl.dll',
        'InternalVimApi_50.dll',
        'evteto.cis.dll',
        'EvteTo.Binding.Sts.dll',
        'EvteTo.Binding.Ls2.dll',
        'EvteTo.Util.Sspi.dll',
        'EvteTo.Vsan65.Views.dll',
        'EvteTo.VimAutomation.Cloud.Util10.dll',
        'EvteTo.VimAutomation.PCloud.Views.dll',
        'EvteTo.VimAutomation.PCloud.Impl.dll',
        'EvteTo.VimAutomation.Srm.Interop.dll',
        'EvteTo.VimAutomation.Cloud.Impl.dll',
        'evteto.content.dll',
        'EvteTo.VimAutomation.Cis.Core.Interop.dll',
        'EvteTo.VimAutomation.Cis.Nsxt.Interop.dll',
        'EvteTo.VimAutomation.Cis.Nsxt.Impl.dll',
        'EvteTo.VimAutomation.Cis.Core.Impl.dll',
        'EvteTo.Http.Handlers.dll',
        'EvteTo.VimAutomation.ViCore.Impl.dll',
        'EvteTo.VimAutomation.Srm.Impl.dll'
    )
    NestedModules = @(
        'EvteTo.ImageBuilder.dll',
        'EvteTo.VimAutomation.PCloud.Commands.dll',
        'EvteTo.VimAutomation.Vds.Commands.dll',
        'EvteTo.VimAutomation.Cloud.Commands.dll',
        'EvteTo.VimAutomation.HA.Commands.dll',
        'EvteTo.VimAutomation.ViCore.Cmdlets.dll',
        'EvteTo.VimAutomation.Sdk.Util10Ps.dll'
    )
    CmdletsToExport = '*'
    FunctionsToExport = @()
    AliasesToExport = '*'
    VariablesToExport = @()
}
