/*
 * Static extension helpers with no shared state; each converts, computes or filters its receiver
 * on its own, so callers may use them in any order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Genisletmeler
{
    public static class Merkez
    {
        // 1.) String tipli degisken uzerinden ASCII dönüsüm yapar
        public static byte[] GetAscii(this string s)
        {
            if (String.IsNullOrEmpty(s))
                throw new Exception("String veri olmalıdır.");

            // Each char is cast to its low 8 bits, so 'A' (65) gives 65, while characters above
            // 255 lose their high byte.
            byte[] ByteDizi = new byte[s.Length];

            for (int i = 0; i < s.Length; i++)
                ByteDizi[i] = (byte)s[i];

            return ByteDizi;
        }

        // 2.) Faktöriyel hesaplama
        public static double Faktoryel(this int sayi)
        {
            // Recursion multiplies down to 1 in double arithmetic, so 4 gives 4*3*2*1 = 24.
            if (sayi == 0 || sayi == 1)
                return 1;
            else return sayi * Faktoryel(sayi - 1);
        }

        // 3.) Noktalar arasi uzaklik hesaplama
        public static double Uzaklik(this Point nokta1, Point nokta2)
        {
            int dx = nokta1.X - nokta2.X;
            int dy = nokta1.Y - nokta2.Y;

            // Euclidean distance: from (0,0) to (3,4), dx=-3 and dy=-4, giving sqrt(9+16) = 5.
            return (Math.Sqrt((dx * dx) + (dy * dy)));
        }

        // 4.) Noktalar
        public static double Uzaklik(this Point nokta1, int x2, int y2)
        {
            int dx = nokta1.X - x2;
            int dy = nokta1.Y - y2;

            return (Math.Sqrt((dx * dx) + (dy * dy)));
        }

        // 5.) GetType() differentlari
        public static string GetTypeName(this object obj)
        {
            // Uses the runtime type's simple name without namespace, so a boxed int yields
            // "Int32".
            return obj.GetType().Name;
        }

        // 6.) Yield Return Kullanimi
        public static IEnumerable<string> HaricindeKalanlar(this IEnumerable<string> koleksiyon, string aranan)
        {
            // Filtering is deferred until enumeration and drops every value-equal match,
            // duplicates included.
            foreach (string metin in koleksiyon)
            {
                if (metin != aranan)
                    yield return metin;
            }
        }

        // Ekstra 1.) - String örnek
        public static string Insert(this string s, int siraNo, string metin)
        {
            Console.WriteLine("Extension Method");
            return metin;
        }

    }
}
