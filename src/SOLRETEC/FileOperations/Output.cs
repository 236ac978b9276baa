using System;

namespace SOLRETEC.FileOperations
{
    /// <summary>
    /// Messages of the file conversion run from the command line.
    /// </summary>
    public static class Output
    {
        public static void Print(string _message)
        {
            Console.WriteLine(_message);
        }
    }
}
