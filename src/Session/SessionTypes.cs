using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json.Serialization;
using OpenQA.Selenium.BiDi.Browser;

namespace OpenQA.Selenium.BiDi.Session;

/// <summary>
/// Status reply that adds a readiness flag and a message on top of EmptyResult.
/// </summary>
public record StatusResult(bool Ready, string Message) : EmptyResult;

public record CapabilitiesRequest
{
    public CapabilityRequest? AlwaysMatch { get; init; }
    /// <summary>
    /// The array is wrapped in a nullable, so an absent list (null) stays distinct from an empty
    /// one.
    /// </summary>
    public ImmutableArray<CapabilityRequest>? FirstMatch { get; init; }
    public UserPromptHandler? UnhandledPromptBehavior { get; init; }
}

public record UserPromptHandler
{
    /// <summary>
    /// Each prompt kind has its own nullable setting; null leaves the behavior for that kind
    /// unspecified.
    /// </summary>
    public UserPromptHandlerType? Alert { get; init; }
    public UserPromptHandlerType? BeforeUnload { get; init; }
    public UserPromptHandlerType? Confirm { get; init; }
    public UserPromptHandlerType? Default { get; init; }
    public UserPromptHandlerType? File { get; init; }
    public UserPromptHandlerType? Prompt { get; init; }
}

[JsonConverter(typeof(Json.Converters.CamelCaseEnumConverter<UserPromptHandlerType>))]
public enum UserPromptHandlerType
{
    Accept,
    Dismiss,
    Ignore,
}
