// Stand-in for the vendor's updater (SeltetoUpdater.exe), not the real one.
// "Mise-à-jour" (btn_maj_Click) starts it from AlleRex.exe's folder; it installs nothing:
// it says it is a stand-in and ends.
using System;

namespace SeltetoUpdater
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("SeltetoUpdater : programme de remplacement (stand-in) du programme de mise-à-jour de l'éditeur; aucune mise-à-jour n'est installée.");
        }
    }
}
