// Stand-in for Xamarin.Essentials' PhoneDialer: it prints the number; with IsSupported false it
// throws, as on a device without telephony.
using System;

namespace Xamarin.Essentials
{
    public static class PhoneDialer
    {
        public static bool IsSupported { get; set; } = true;

        public static void Open(string number) =>
            Console.WriteLine(IsSupported ? $"Dialer opened with {number}" : throw new NotSupportedException("No telephony"));
    }
}
