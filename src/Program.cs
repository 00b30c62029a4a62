/*
 * Prints "20000 Coins" for pack 2, because its amount exceeds 1000, then waits for Enter.
 */
using System;

namespace Unity_Plugn
{
    class Program
    {
        static void Main(string[] args)
        {
            if(CustomAPI.getCoinPriceInt(2) > 1000)
            {
                Console.WriteLine(CustomAPI.getCoinPriceStr(2));
            }
            Console.ReadLine();
        }
    }
}
