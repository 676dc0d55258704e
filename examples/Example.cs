using System;
using Daldelor.UI;

class Example
{
    // Loads the language column given as the argument and prints each filled slot.
    static void Main(string[] args)
    {
        Language.SelectLanguage(int.Parse(args[0]));
        for (int i = 0; i < Language.words.Length; i++)
            if (Language.words[i] != null) Console.WriteLine(i + " " + Language.words[i]);
    }
}
