using System;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    /// <summary>
    /// Identification data for one employee. Both dates are nullable, so a missing date stays null
    /// instead of taking a default value.
    /// </summary>
    public class IdentifikaceInput
    {
        /// <summary>Jméno zaměstnance</summary>
        public string Jmeno { get; set; }

        /// <summary>Příjmení zaměstnance</summary>
        public string Prijmeni { get; set; }

        /// <summary>IK z MPSV</summary>
        public string IkMpsv { get; set; }

        /// <summary>ID pracovně-právního vztahu</summary>
        public string IdPpv { get; set; }

        /// <summary>Druh zaměstnání</summary>
        public string DruhCinnosti { get; set; }

        /// <summary>Datum narození</summary>
        public DateTime? DatumNarozeni { get; set; }

        /// <summary>Datum nástupu</summary>
        public DateTime? DatumNastupu { get; set; }
    }
}
