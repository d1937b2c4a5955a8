// Stand-in for Xamarin.Essentials' PhoneDialer: off the device it says which number it was opened with.
using System;

namespace Xamarin.Essentials
{
    public static class PhoneDialer
    {
        public static void Open(string number) => Console.WriteLine($"Dialer opened with {number}");
    }
}
