/*
 * A caller's part: registers the contracts, lists the bus messages the provider resolves, then
 * builds an email command from an address string and prints it as a bus would carry it.
 */
using System;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Profile.Comms.Messages;
using Profile.Core.Abstractions.Messaging;

var provider = new ServiceCollection().AddCommsMessaging().BuildServiceProvider();
foreach (var message in provider.GetServices<IBusMessage>())
{
    Console.WriteLine(message.GetType().Name);
}

var email = new SendEmailMessage
{
    TrackingId = Guid.NewGuid(),
    From = "noreply@example.org",
    Subject = "Hello",
    To = (args.Length > 0 ? args[0] : "ann@example.org; bob@example.org").ToMailAddressList(),
    HtmlBody = "Hello",
};
Console.WriteLine(JsonSerializer.Serialize(email, new JsonSerializerOptions { WriteIndented = true }));
