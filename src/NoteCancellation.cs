using System;

namespace AlleRex
{
    /// <summary>Les annulations d'une journée, réunies en une note par fillCalendarItem.</summary>
    public class NoteCancellation
    {
        public DateTime dateJour;
        public string message;
    }
}
