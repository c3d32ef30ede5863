/*
 * Stand-in for the maker's Profile.Core library: registers each public, non-abstract class of an
 * assembly as a transient service under each interface it implements, once only.
 */
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Profile.Core.Domain;

public static class GenericServiceExtensions
{
    public static IServiceCollection AddGenericServices(this IServiceCollection services, Assembly assembly)
    {
        foreach (var type in assembly.GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract))
        {
            foreach (var serviceType in type.GetInterfaces())
            {
                services.TryAddEnumerable(ServiceDescriptor.Transient(serviceType, type));
            }
        }

        return services;
    }
}
