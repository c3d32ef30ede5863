/*
 * Stand-in for the maker's Profile.Core library: the marker that a message is a command request.
 */
namespace Profile.Core.Abstractions.Domain;

public interface ICommandRequest
{
}
