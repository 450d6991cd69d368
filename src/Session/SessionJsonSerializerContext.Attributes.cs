using System.Text.Json.Serialization;

namespace OpenQA.Selenium.BiDi.Session;

[JsonSerializable(typeof(BrowsingContext.BrowsingContext))]
[JsonSerializable(typeof(Browser.UserContext))]
[JsonSerializable(typeof(Parameters))]
// Commands
// selenum-bidi
[JsonSerializable(typeof(StatusResult))]
// session
[JsonSerializable(typeof(NewParameters))]
[JsonSerializable(typeof(NewResult))]
[JsonSerializable(typeof(EndResult))]
[JsonSerializable(typeof(SubscribeParameters))]
[JsonSerializable(typeof(SubscribeResult))]
[JsonSerializable(typeof(UnsubscribeByIdParameters))]
[JsonSerializable(typeof(UnsubscribeResult))]
[JsonSourceGenerationOptions(
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    Converters = [typeof(Json.Converters.ProxyConfigurationConverter)])]
partial class SessionJsonSerializerContext : JsonSerializerContext;
