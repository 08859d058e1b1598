using System;
using System.Text.RegularExpressions;

public class Validate
{
    /// <summary>
    /// Signals rejection by throwing ValidationException; returning normally means the input
    /// passed.
    /// </summary>
    public static void USZipCode(string userInput)
    {
        Match(userInput, @"^[0-9]{5}(-[0-9]{4})?\z");
    }
    public static void USPhoneNumber(string userInput)
    {
    }
    public static void Currency(string userInput)
    {
    }
    public static void EmailAddress(string userInput)
    {
    }      

    private static void Match(string userInput, string pattern)
    {
        if (!Regex.IsMatch(userInput, pattern))
            throw new ValidationException(userInput + " is malformed.");
    }
}

public class ValidationException : Exception
{
    public ValidationException(string msg)
        : base(msg)
    { }
}
