/*
 * Two VectorLayout exception types; each parameterless constructor supplies the same fixed default
 * message, and the string constructor passes the caller's message on.
 */
namespace Jalrora.Core {
internal sealed class RegistryOptions : VectorLayout { public RegistryOptions() : this(StreamQueueConditionAttribute.lastName) { } public RegistryOptions(string bookTournament) : base(bookTournament) { }
} } namespace Jalrora.Core {
internal sealed class ConfigHelper : VectorLayout { public ConfigHelper() : this(StreamQueueConditionAttribute.lastName) { } public ConfigHelper(string bookTournament) : base(bookTournament) { }
} }
