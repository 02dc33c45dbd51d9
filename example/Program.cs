/*
 * Sets up the workflow shared module the way an ABP host would and prints what it registered: the
 * localization resource, its base types, the culture read from each virtual JSON folder, and the
 * error code mappings. It then turns command-line arguments into workflow parameters, lists each
 * event type's bus name, and prints sample objects as JSON. ModuleHost configures every module
 * after the modules it depends on. ReadCulture reads the culture from the virtual file sets those
 * modules filled.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using IxvoLio.Abp.Workflow;
using IxvoLio.Abp.Workflow.Etos;
using IxvoLio.Abp.Workflow.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.EventBus;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

// The string enum converter makes enum values such as StepType print as their names rather than as
// numbers.
var json = new JsonSerializerOptions { WriteIndented = true, Converters = { new JsonStringEnumConverter() } };

//模块
var services = new ServiceCollection();
ModuleHost.ConfigureServices(typeof(WorkflowDomainSharedModule), new ServiceConfigurationContext(services));
var provider = services.BuildServiceProvider();

// The indexer throws KeyNotFoundException if no configured module added WorkflowResource.
var resource = provider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources[typeof(WorkflowResource)];
Console.WriteLine($"Resource: {resource.ResourceName}, default culture: {resource.DefaultCultureName}");
Console.WriteLine($"Base types: {string.Join(", ", resource.BaseResourceTypes.Select(t => t.Name))}");
foreach (var path in resource.VirtualJsonPaths)
{
    // For a path like /IxvoLio/Abp/Workflow/Localization/Workflow this looks up
    // /IxvoLio/Abp/Workflow/Localization/Workflow/en.json.
    var culture = ModuleHost.ReadCulture(provider, path + "/en.json");
    Console.WriteLine($"Virtual JSON: {path}, en.json found: {culture != null}, culture: {culture}");
}
foreach (var mapping in provider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings)
{
    Console.WriteLine($"Error code namespace: {mapping.Key} -> {mapping.Value.Name}");
}

//传参
var parameters = new WorkflowParamDictionary();
foreach (var arg in args)
{
    // The limit of 2 keeps later '=' in the value: "a=b=c" gives name "a" and value "b=c". "flag"
    // gives one part, so ElementAtOrDefault(1) makes the value null. Values stay strings, so
    // "days=3" stores "3".
    var parts = arg.Split('=', 2);
    // A repeated name throws, as the tests show. The message is printed and the first value is
    // kept.
    try
    {
        parameters.Add(new WorkflowParam { Name = parts[0], DisplayName = parts[0], Value = parts.ElementAtOrDefault(1) });
    }
    catch (Exception ex)
    {
        Console.WriteLine(ex.Message);
    }
}
Console.WriteLine($"Parameters: {JsonSerializer.Serialize(parameters, json)}");

//事件
foreach (var type in typeof(WorkflowStartedEto).Assembly.GetTypes().Where(t => t.Namespace == typeof(WorkflowStartedEto).Namespace))
{
    // Every type in the Etos namespace needs EventNameAttribute, or the null attribute throws
    // here.
    Console.WriteLine($"{type.Name}: {type.GetCustomAttribute<EventNameAttribute>().Name}");
}
var completed = new ActivityCompletedEto { ExecutionPointerId = Guid.NewGuid(), InstanceId = Guid.NewGuid(), StepId = Guid.NewGuid(), StepType = StepType.ToDoNode, Result = 1 };
Console.WriteLine($"ActivityCompletedEto as JSON: {JsonSerializer.Serialize(completed, json)}");

//参与者与审批结果
var participant = new WorkflowParticipant { ParticipantType = ParticipantType.Role, SignType = SignType.Successively, ParticipantValues = { "admin" }, ParticipantNames = { "Administrators" } };
Console.WriteLine($"WorkflowParticipant: {JsonSerializer.Serialize(participant, json)}");
var approval = new ApprovalResult { UserId = Guid.NewGuid(), Result = 1, Speech = "Agree", Files = { "opinion.pdf" } };
Console.WriteLine($"ApprovalResult: {JsonSerializer.Serialize(approval, json)}");

/// <summary>
/// 宿主：如ABP应用依赖模块时所做，先配置[DependsOn]所列模块，再配置模块本身
/// </summary>
public static class ModuleHost
{
    /// <summary>
    /// Walks the dependencies depth first. A module reached through two paths is created and
    /// configured once for each path.
    /// </summary>
    public static void ConfigureServices(Type moduleType, ServiceConfigurationContext context)
    {
        foreach (var dependency in moduleType.GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.DependedTypes))
        {
            ConfigureServices(dependency, context);
        }
        // Needs a public parameterless constructor and an AbpModule subclass.
        var module = (AbpModule)Activator.CreateInstance(moduleType);
        // Must come before ConfigureServices, because AbpModule.Configure reads this property.
        module.ServiceConfigurationContext = context;
        module.ConfigureServices(context);
    }

    /// <summary>
    /// 经虚拟文件系统读取本地化JSON文件的culture，找不到文件时为null
    /// </summary>
    public static string ReadCulture(IServiceProvider provider, string path)
    {
        var fileSets = provider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
        // The first file set whose provider reports the file as existing wins, so the order of
        // FileSets decides between duplicates.
        var file = fileSets.Select(p => p.GetFileInfo(path)).FirstOrDefault(f => f.Exists);
        if (file == null)
            return null;
        using var stream = file.CreateReadStream();
        // Throws if the JSON has no "culture" property.
        return JsonDocument.Parse(stream).RootElement.GetProperty("culture").GetString();
    }
}
