/*
 * Tests for a validation harness that runs inputs through named validators and prints a line for
 * each wrong verdict. Output captures whatever an action writes to the console. Check passes
 * expected-good and expected-bad inputs to Test.Good and Test.Bad and requires that nothing is
 * printed.
 */
using System;
using System.IO;
using Xunit;

// One class, so the tests that swap the console run one at a time.
public class ProgramTests
{
    static string Output(Action action)
    {
        // The writer is kept so the finally block can put it back even if the action throws,
        // leaving later tests writing to the real console.
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try { action(); }
        finally { Console.SetOut(console); }
        return output.ToString();
    }

    static void Check(string method, string[] good, string[] bad)
    {
        // Empty output means every input got the verdict the test expected.
        Assert.Equal("", Output(() => {
            foreach (var input in good) Test.Good(input, method);
            foreach (var input in bad) Test.Bad(input, method);
        }));
    }

    [Fact]
    public void MainPrintsNothing()
    {
        // The entry point is invoked through reflection with an empty argument array, and must
        // print nothing.
        Assert.Equal("", Output(() => typeof(Validate).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] })));
    }

    [Fact]
    public void HarnessPrintsWrongVerdicts()
    {
        // 1234 passed as good is rejected, so it is a false negative. 12345 passed as bad is
        // accepted, so it is a false positive.
        Assert.Equal("FALSE NEGATIVE: 1234 is valid, but USZipCode said it was malformed." + Environment.NewLine
            + "FALSE POSITIVE: 12345 is malformed, but USZipCode said it was OK." + Environment.NewLine,
            Output(() => { Test.Good("1234", "USZipCode"); Test.Bad("12345", "USZipCode"); }));
        Assert.Throws<ArgumentNullException>(() => Test.Good(null, "USZipCode"));
    }

    [Fact]
    public void USZipCode()
    {
        Check("USZipCode", new[] { "12345", "12345-6789" },
            new[] { "1234", "123456", "12345-678", "1234a", " 12345", "", "12345\n" });
        // A rejected value throws ValidationException, and its message includes the input.
        Assert.Contains("1234a", Assert.Throws<ValidationException>(() => Validate.USZipCode("1234a")).Message);
    }

    [Fact]
    public void USPhoneNumber()
    {
        Check("USPhoneNumber", new[] { "5551234567", "555-123-4567", "555.123.4567", "555 123 4567", "(555) 123-4567",
                "(555)123-4567", "+1 555-123-4567", "1-555-123-4567" },
            new[] { "123-4567", "555-123-456", "555-1234-567", "(555 123-4567", "555-123-456a", "" });
    }

    [Fact]
    public void Currency()
    {
        // The bad inputs require comma groups of exactly three digits and cents of exactly two
        // digits.
        Check("Currency", new[] { "$1,234.56", "1234.56", "$5", "0.99", "$1,000,000" },
            new[] { "$1,23.45", "12.345", "1.2", "1,2345", "$", "$12a", "" });
    }

    [Fact]
    public void EmailAddress()
    {
        Check("EmailAddress", new[] { "user@example.com", "first.last+tag@mail.example.org", "a_b-c@sub.example.co.uk" },
            new[] { "user@", "@example.com", "user@example", "user name@example.com", "user@@example.com", "user@example.c", "" });
    }
}
