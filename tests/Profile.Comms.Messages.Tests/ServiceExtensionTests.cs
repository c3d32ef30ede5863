/*
 * Checks that AddCommsMessaging returns the collection it was given and is safe to call twice.
 */
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Profile.Core.Abstractions.Domain;
using Profile.Core.Abstractions.Messaging;
using Xunit;

namespace Profile.Comms.Messages.Tests;

public class ServiceExtensionTests
{
    [Fact]
    public void AddCommsMessaging_RegistersTheFiveContracts()
    {
        var services = new ServiceCollection();
        Assert.Same(services, services.AddCommsMessaging());
        // A duplicate registration would add a second instance to the enumerations below, and the
        // sequence comparison would then fail.
        services.AddCommsMessaging(); // a second call registers nothing twice
        var provider = services.BuildServiceProvider();

        var expected = new[]
        {
            typeof(SendEmailMessage), typeof(SendFaxMessage), typeof(SendFirebaseDataMessage),
            typeof(SendFirebaseNotificationMessage), typeof(SendSmsMessage),
        };
        // Results are sorted by name because resolution order is not checked, so expected is
        // listed alphabetically.
        Assert.Equal(expected, provider.GetServices<IBusMessage>().Select(m => m.GetType()).OrderBy(t => t.Name));
        Assert.Equal(expected, provider.GetServices<ICommandRequest>().Select(m => m.GetType()).OrderBy(t => t.Name));
    }
}
