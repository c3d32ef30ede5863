/*
 * Passes this assembly to AddGenericServices on the service collection and returns that collection
 * so registration calls can be chained.
 */
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Profile.Core.Domain;

namespace Profile.Comms.Messages;

public static class ServiceExtension
{
    public static IServiceCollection AddCommsMessaging(this IServiceCollection services)
    {
        services.AddGenericServices(Assembly.GetExecutingAssembly());
        return services;
    }
}
