/*
 * Each public method checks one input format against an anchored regular expression, throwing
 * ValidationException on mismatch and returning normally otherwise.
 */
using System;
using System.Text.RegularExpressions;

public class Validate
{
    public static void USZipCode(string userInput)
    {
        // Five digits with an optional four-digit suffix: 12345 and 12345-6789 pass, 1234 fails.
        Match(userInput, @"^[0-9]{5}(-[0-9]{4})?\z");
    }
    public static void USPhoneNumber(string userInput)
    {
        Match(userInput, @"^(\+?1[-. ])?(\([0-9]{3}\)|[0-9]{3})[-. ]?[0-9]{3}[-. ]?[0-9]{4}\z");
    }
    public static void Currency(string userInput)
    {
        Match(userInput, @"^\$?([0-9]+|[0-9]{1,3}(,[0-9]{3})+)(\.[0-9]{2})?\z");
    }
    public static void EmailAddress(string userInput)
    {
        Match(userInput, @"^[A-Za-z0-9._%+-]+@([A-Za-z0-9-]+\.)+[A-Za-z]{2,}\z");
    }      

    private static void Match(string userInput, string pattern)
    {
        // The patterns end in \z rather than $, so a trailing newline is rejected.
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
