using System;
using System.Drawing;

namespace AlleRex
{
    /// <summary>
    /// Copie sérialisable d'un élément du calendrier (itemsN.xml), relue hors connexion par
    /// fillCalendarWithXML. La couleur est gardée en A, R, G, B.
    /// </summary>
    public class ItemInfo
    {
        public DateTime StartTime;
        public DateTime EndTime;
        public string Text;
        public long IdItem;
        public int TypeCase;
        public int Statut;
        public int A;
        public int R;
        public int G;
        public int B;

        public ItemInfo()
        {
        }

        public ItemInfo(DateTime startTime, DateTime endTime, string text, Color couleur, long idItem, int typeCase, int statut)
        {
            StartTime = startTime;
            EndTime = endTime;
            Text = text;
            IdItem = idItem;
            TypeCase = typeCase;
            Statut = statut;
            A = couleur.A;
            R = couleur.R;
            G = couleur.G;
            B = couleur.B;
        }
    }
}
