/*
 * xUnit tests that configure WorkflowDomainSharedModule through the same ModuleHost as the example
 * program, then check what the module registered. They also check that the parameter dictionary
 * rejects a second parameter with the same name, and that each event type carries its bus name.
 */
using System;
using System.Linq;
using System.Reflection;
using IxvoLio.Abp.Workflow.Etos;
using IxvoLio.Abp.Workflow.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.EventBus;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation.Localization;
using Xunit;

namespace IxvoLio.Abp.Workflow
{
    public class WorkflowDomainSharedTests
    {
        [Fact]
        public void Module_configures_resource_virtual_json_and_exception_mapping()
        {
            var services = new ServiceCollection();
            ModuleHost.ConfigureServices(typeof(WorkflowDomainSharedModule), new ServiceConfigurationContext(services));
            var provider = services.BuildServiceProvider();

            var resource = provider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources[typeof(WorkflowResource)];
            Assert.Equal("Workflow", resource.ResourceName);
            Assert.Equal("en", resource.DefaultCultureName);
            // Compares element by element, so the module must add exactly this one base type.
            Assert.Equal(new[] { typeof(AbpValidationResource) }, resource.BaseResourceTypes);
            // Assert.Single fails on zero or several paths and returns the only one.
            Assert.Equal("/IxvoLio/Abp/Workflow/Localization/Workflow", Assert.Single(resource.VirtualJsonPaths));
            // Passes only if the assembly embeds a JSON file at that path plus "/en.json" whose
            // "culture" is "en". Embedded resource names are read with their dots as folders.
            Assert.Equal("en", ModuleHost.ReadCulture(provider, resource.VirtualJsonPaths[0] + "/en.json"));
            var mappings = provider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;
            // The key is the error code namespace string, and it must map to the resource type.
            Assert.Equal(typeof(WorkflowResource), mappings["IxvoLio.Abp.Workflow"]);
        }

        [Fact]
        public void Param_dictionary_keeps_params_by_name_and_refuses_a_repeated_name()
        {
            var parameters = new WorkflowParamDictionary();
            parameters.Add(new WorkflowParam { Name = "title", Value = "Leave" });
            parameters.Add(new WorkflowParam { Name = "days", Value = 3 });

            // Assert.Throws wants exactly System.Exception, so a derived exception type would fail
            // this test.
            var ex = Assert.Throws<Exception>(() => parameters.Add(new WorkflowParam { Name = "title", Value = "Again" }));
            Assert.Equal("'title' has Contain!", ex.Message);
            // After the rejected add, the first "title" value is still there.
            Assert.Equal("Leave", parameters["title"].Value);
            // Value holds a boxed int, so it must equal the int 3 and not a string.
            Assert.Equal(3, parameters["days"].Value);
        }

        [Fact]
        public void Etos_carry_their_event_bus_names()
        {
            var etos = new[] { typeof(WorkflowStartedEto), typeof(WorkflowCompletedEto), typeof(ActivityStartedEto), typeof(ActivityCompletedEto), typeof(ActivityItemStartedEto), typeof(ActivityItemCompletedEto) };

            // Drops the "Eto" suffix and adds the prefix, so WorkflowStartedEto must be named
            // "IxvoLio.Abp.Workflow.WorkflowStarted". The two sequences are compared in order.
            Assert.Equal(
                etos.Select(t => "IxvoLio.Abp.Workflow." + t.Name.Substring(0, t.Name.Length - "Eto".Length)),
                etos.Select(t => t.GetCustomAttribute<EventNameAttribute>().Name));
        }
    }
}
