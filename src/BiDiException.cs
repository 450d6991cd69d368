namespace OpenQA.Selenium.BiDi;

/// <summary>
/// The remote end answered a command with an error.
/// </summary>
/// <param name="message">The error code and message of the reply.</param>
public class BiDiException(string message) : Exception(message);
