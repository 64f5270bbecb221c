// Stand-in for the phone side of CodX.Android.AndroidCommons, as no phone is here: a toast is a
// line on standard output and the torch is a flag.
using System;

namespace CodX.Android
{
    public static class AndroidCommons
    {
        static bool torch;

        // Nothing to connect to here.
        public static void Init() { }

        public static void Toast(string message) { Console.WriteLine("Toast: " + message); }

        public static void ToggleFlash()
        {
            torch = !torch;
            Console.WriteLine(torch ? "Torch on" : "Torch off");
        }
    }
}
