/*
 * Tests the extension-method library and its console program with xUnit. A helper swaps
 * Console.Out for a StringWriter, so printed text can be compared. That text comes from the
 * program's entry point, found by reflection, and from a direct static call. The other tests call
 * the extension methods on edge inputs: empty and null strings, factorial of zero and one, a 3-4
 * right triangle, and a list changed after filtering.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using Genisletmeler;
using Xunit;

namespace Testler
{
    // Console.Out degistiren testler paralel kosmasin diye hepsi tek sinifta.
    public class Testler
    {
        private static string CiktiyiYakala(Action is_)
        {
            // The old writer is put back in finally, so an action that throws still leaves the
            // console as it was.
            TextWriter eski = Console.Out;
            StringWriter yazici = new StringWriter();
            Console.SetOut(yazici);
            try
            {
                is_();
            }
            finally
            {
                Console.SetOut(eski);
            }
            return yazici.ToString();
        }

        [Fact]
        public void ProgramHerIsinSonucunuYazar()
        {
            // This fixes the decimal separator to '.' so the printed distances match the expected
            // text.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            MethodInfo giris = Assembly.Load("DerinlemesinExtensionMethods").EntryPoint;

            // An empty array is passed as the entry point's single string[] argument.
            string cikti = CiktiyiYakala(() => giris.Invoke(null, new object[] { new string[0] }));

            string beklenen = String.Join("\n",
                "68 101 110 105 122 32 67 97 110 ",
                "6",
                "İki Nokta Arası Uzaklık 14.142135623730951",
                "İki Nokta Arası Uzaklık 22.360679774997898",
                "İki Nokta Arası Uzaklık 12.384667940643382",
                "Deniz Can Kaya",
                "Genişletme metodu",
                "Int32", "Point", "String", "Single", "Single",
                "Deniz Mehmet Mehmet Özgür Emrah Bülent",
                "Deniz Mehmet Mehmet Özgür Emrah Bülent",
                "Deniz Ahmet Ahmet Özgür Emrah Bülent", "");
            // Line endings are turned into \n so the comparison does not depend on the platform.
            Assert.Equal(beklenen, cikti.Replace(Environment.NewLine, "\n"));
        }

        [Fact]
        public void GetAsciiBosVeNullMetniReddeder()
        {
            Assert.Equal("String veri olmalıdır.", Assert.Throws<Exception>(() => "".GetAscii()).Message);
            Assert.Equal("String veri olmalıdır.", Assert.Throws<Exception>(() => ((string)null).GetAscii()).Message);
        }

        [Fact]
        public void FaktoryelSifirVeBirdeBirdir()
        {
            Assert.Equal(1d, 0.Faktoryel());
            Assert.Equal(1d, 1.Faktoryel());
        }

        [Fact]
        public void UzaklikTamSayiKoordinatlaHesaplanir()
        {
            Assert.Equal(5d, new Point(0, 0).Uzaklik(3, 4));
        }

        [Fact]
        public void HaricindeKalanlarHepsiniAtarSirayiKorurVeGecOkur()
        {
            List<string> liste = new List<string>() { "x", "a", "x", "b", "x" };
            IEnumerable<string> sonuc = liste.HaricindeKalanlar("x");
            // "c" is added after the call yet expected in the result, which checks that filtering
            // runs only when the result is enumerated.
            liste.Add("c");
            Assert.Equal(new[] { "a", "b", "c" }, sonuc);
        }

        [Fact]
        public void AcikcaCagrilanInsertKendiGovdesiniCalistirir()
        {
            string donen = null;
            // Calling through the class rather than on a string avoids String.Insert and runs this
            // method's own body.
            string cikti = CiktiyiYakala(() => donen = Merkez.Insert("Deniz", 0, "Can"));
            Assert.Equal("Extension Method" + Environment.NewLine, cikti);
            Assert.Equal("Can", donen);
        }
    }
}
