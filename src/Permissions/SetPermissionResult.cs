using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using OpenQA.Selenium.BiDi.Communication;
using OpenQA.Selenium.BiDi.Session;

namespace OpenQA.Selenium.BiDi.Permissions;

/// <summary>
/// Represents the result of setting a permission state.
/// </summary>
public sealed record SetPermissionResult : EmptyResult;
