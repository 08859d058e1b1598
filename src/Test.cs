/*
 * Runs a named Validate method on one input and prints a line when its verdict differs from the
 * expected one. Good and Bad fix that expectation, and runTest calls the method through
 * reflection, treating a normal return as acceptance.
 */
using System;
using System.Reflection;
public class Test
{
    public static void Good(string userInput, string validateMethod)
    {
        runTest(true, userInput, validateMethod);
    }
    
    public static void Bad(string userInput, string validateMethod)
    {
        runTest(false, userInput, validateMethod);
    }
    
    private static void runTest(bool userInputIsGood, string userInput, string validateMethod)
    {
        var m = typeof(Validate).GetMethod(validateMethod, BindingFlags.Static | BindingFlags.Public);
        bool validateSaidOK = false; //note the danger of using this name
        try{
            m.Invoke(null, new object[] { userInput });
            validateSaidOK = true;
        }
        catch(TargetInvocationException e) {
            // Invoke wraps whatever the validator throws; only an exact ValidationException counts
            // as rejection, and any other inner exception is rethrown.
            if( ! (typeof(ValidationException) == e.InnerException.GetType()) ) {
                throw e.InnerException;
            }
        }
        
        if(validateSaidOK && !userInputIsGood) {
            Console.WriteLine("FALSE POSITIVE: {0} is malformed, but {1} said it was OK.", userInput, validateMethod );
        }
        else if(!validateSaidOK && userInputIsGood) {
            Console.WriteLine("FALSE NEGATIVE: {0} is valid, but {1} said it was malformed.", userInput, validateMethod );
        }
    }
}
