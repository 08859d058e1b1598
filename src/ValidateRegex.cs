using System;

public class Validate
{
    /// <summary>
    /// Signals rejection by throwing ValidationException; returning normally means the input
    /// passed.
    /// </summary>
    public static void USZipCode(string userInput)
    {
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
}

public class ValidationException : Exception
{
    public ValidationException(string msg)
        : base(msg)
    { }
}
