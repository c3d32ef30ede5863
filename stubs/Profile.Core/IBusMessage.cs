/*
 * Stand-in for the maker's Profile.Core library: the marker that a class is a message carried on
 * the message bus.
 */
namespace Profile.Core.Abstractions.Messaging;

public interface IBusMessage
{
}
