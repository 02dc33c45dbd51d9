// Stands in for the ABP Framework's event bus (Volo.Abp.EventBus): the event name attribute only.
using System;

namespace Volo.Abp.EventBus
{
    [AttributeUsage(AttributeTargets.Class)]
    public class EventNameAttribute : Attribute
    {
        public string Name { get; }

        public EventNameAttribute(string name)
        {
            // Any name is stored here, null included, while ABP rejects a null or blank name.
            Name = name;
        }
    }
}
