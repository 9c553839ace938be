using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin.Shared
{
    public static class App
    {
        /// <summary>
        /// The open forms that have a TranslateForm.
        /// </summary>
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string tag)
        {
            Console.WriteLine(tag + " " + message);
        }
    }
}
