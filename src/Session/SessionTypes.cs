using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json.Serialization;
using OpenQA.Selenium.BiDi.Browser;

namespace OpenQA.Selenium.BiDi.Session;

public record Parameters;

public record StatusResult(bool Ready, string Message);

public record NewParameters : Parameters
{
    public CapabilitiesRequest? Capabilities { get; init; }
}

/// <summary>
/// Kept as raw JSON so whatever capabilities the browser returns are carried without a fixed shape.
/// </summary>
public record NewResult(string SessionId, System.Text.Json.JsonElement Capabilities);

public record EndResult : EmptyResult;

public record SubscribeParameters
{
    public SubscribeParameters(IEnumerable<string> events)
    {
        // The sequence is copied into an immutable array once here, so later changes to the
        // caller's collection do not reach the message; a null sequence is not accepted.
        Events = ImmutableArray.CreateRange(events);
    }

    public ImmutableArray<string> Events { get; init; }

    /// <summary>
    /// Left null, the serializer omits this field entirely, which differs from sending an empty
    /// array.
    /// </summary>
    public ImmutableArray<string>? Contexts { get; init; }

    public ImmutableArray<UserContext>? UserContexts { get; init; }
}

public record SubscribeResult(string Subscription);

public record UnsubscribeByIdParameters(IEnumerable<string> Subscriptions) : Parameters;

public record UnsubscribeResult : EmptyResult;

public record CapabilitiesRequest
{
    public UserPromptHandler? UnhandledPromptBehavior { get; init; }
}

public record UserPromptHandler
{
    public UserPromptHandlerType? Alert { get; init; }
    public UserPromptHandlerType? BeforeUnload { get; init; }
    public UserPromptHandlerType? Confirm { get; init; }
    /// <summary>
    /// Applies to prompt kinds whose own property is left null.
    /// </summary>
    public UserPromptHandlerType? Default { get; init; }
    public UserPromptHandlerType? File { get; init; }
    public UserPromptHandlerType? Prompt { get; init; }
}

/// <summary>
/// Values go out in camel case, so Accept is written as "accept".
/// </summary>
[JsonConverter(typeof(Json.Converters.CamelCaseEnumConverter<UserPromptHandlerType>))]
public enum UserPromptHandlerType
{
    Accept,
    Dismiss,
    Ignore,
}

[JsonSerializable(typeof(Parameters))]
[JsonSerializable(typeof(StatusResult))]
[JsonSerializable(typeof(NewParameters))]
[JsonSerializable(typeof(NewResult))]
[JsonSerializable(typeof(EndResult))]
[JsonSerializable(typeof(SubscribeParameters))]
[JsonSerializable(typeof(SubscribeResult))]
[JsonSerializable(typeof(UnsubscribeByIdParameters))]
[JsonSerializable(typeof(UnsubscribeResult))]
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
internal partial class SessionJsonSerializerContext : JsonSerializerContext
{
}
