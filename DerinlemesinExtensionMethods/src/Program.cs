/*
 * Runs a console demonstration of extension methods, calling helpers from the Genisletmeler
 * namespace on strings, numbers, points and collections and printing each result. Calls to Uzaklik
 * with two doubles bind to Genisletme.Uzaklik, because the enclosing namespace is searched for
 * extension methods before namespaces imported by using directives.
 */
using System;
using System.Drawing;

using Genisletmeler;
using System.Collections.Generic;

namespace DerinlemesinExtensionMethods
{
    class Program
    {
        static void Main(string[] args)
        {
            string ad = "Deniz Can";
            byte[] kodlar = ad.GetAscii();
            foreach (byte kod in kodlar)
                Console.Write(kod.ToString() + " ");
            int sayi = 3;
            // The leading newline ends the row of byte values written by Console.Write above.
            Console.WriteLine("\n" + sayi.Faktoryel());
            Point p1 = new Point(10, 20);
            Console.WriteLine("İki Nokta Arası Uzaklık {0}",
                                    p1.Uzaklik(new Point(20, 30)).ToString());

            // With p1 at (10, 20), the result is sqrt(10*10 + 20*20) = sqrt(500), about 22.36.
            Console.WriteLine("İki Nokta Arası Uzaklık {0}",
                                        p1.Uzaklik(20d, 40d).ToString());

            // Here dX is 7.7 and dY is 9.7, giving sqrt(153.38), about 12.38.
            Console.WriteLine("İki Nokta Arası Uzaklık {0}",
                                            p1.Uzaklik(2.3d, 10.3d).ToString());
            string ad2 = "Deniz Kaya";
            // string has an instance Insert, which wins over any extension method; index 6 is 'K',
            // so this prints "Deniz Can Kaya".
            Console.WriteLine(ad2.Insert(6, "Can "));

            Materyal mtr = new Materyal();
            mtr.Katsayi();

            int i = 51;
            Console.WriteLine(i.GetTypeName());

            Point p2 = new Point(3, 4);
            Console.WriteLine(p2.GetTypeName());

            string isim = "FreeLancer";
            Console.WriteLine(isim.GetTypeName());

            // Boxing keeps the runtime type, so this prints the same result as the float below.
            object ztA = 3.14f;
            Console.WriteLine(ztA.GetTypeName());

            float A = 3.14f;

            Console.WriteLine(A.GetTypeName());

            List<string> list = new List<string>() { 
                                        "Deniz", "Ahmet","Mehmet", "Mehmet",
                                        "Ahmet", "Özgür", "Emrah", "Bülent"
                                    };

            // Enumerating the stack yields the list in reverse order, while the queue keeps the
            // original order.
            Stack<string> stack = new Stack<string>(list);
            Queue<string> queue = new Queue<string>(list);
            IEnumerable<string> IEnumerableDizi = list.HaricindeKalanlar("Ahmet");
            Console.WriteLine(String.Join(" ", IEnumerableDizi));

            IEnumerable<string> kuyruktaTutulanlarAhmetHaricindeKalanlar =
                                                queue.HaricindeKalanlar("Ahmet");
            Console.WriteLine(String.Join(" ", kuyruktaTutulanlarAhmetHaricindeKalanlar));

            IEnumerable<string> mehmetHaricindeKalanlar = 
                                                list.HaricindeKalanlar("Mehmet");
            Console.WriteLine(String.Join(" ", mehmetHaricindeKalanlar));


        }
    }
}
