/*
 * Builds the EPWing wrapper, prints its progress position, then calls abort, closeBook,
 * closeCatalog and finish before disposal.
 */
using System;
using EPWingCLR;

namespace EPWingExample
{
    static class Program
    {
        static void Main()
        {
            using (EPWing epwing = new EPWing())
            {
                Console.WriteLine("Progress position: " + epwing.getProgPos());
                epwing.abort();
                epwing.closeBook();
                epwing.closeCatalog();
                // The using block disposes epwing after finish.
                epwing.finish();
            }
        }
    }
}
