/// <summary>
/// Checks the zip-code validator against one input expected to pass and one expected to fail.
/// </summary>
class Program
{
    static void Main(string[] args)
    {
        string testing = "USZipCode";
        Test.Good("12345", testing);
        Test.Bad("1234", testing);

    }
}
