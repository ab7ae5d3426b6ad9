using System;

namespace DerinlemesinExtensionMethods
{
    sealed class Materyal
    {
        public int Katsayi;
    }

    static class Genisletme
    {
        /// <summary>
        /// Reached through mtr.Katsayi() as well, because Katsayi on Materyal is a field and not a
        /// method, so the call finds no instance method to take precedence.
        /// </summary>
        public static int Katsayi(this Materyal mtr)
        {
            Console.WriteLine("Genişletme metodu");
            return 1;
        }

        /// <summary>
        /// Example: from (10, 20) to (20, 40), dX = -10 and dY = -20, giving the square root of
        /// 500, about 22.36.
        /// </summary>
        public static double Uzaklik(this System.Drawing.Point nokta1,
                                      double x2, double y2)
        {
            double dX = nokta1.X - x2;
            double dY = nokta1.Y - y2;
            return Math.Sqrt(dX * dX + dY * dY);
        }
    }
}
