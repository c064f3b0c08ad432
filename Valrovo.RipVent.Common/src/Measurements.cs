using System;
using System.Collections.Generic;

namespace Valrovo.RipVent.Common
{
    /// <summary>
    /// One sample of the raw measurements file, recorded at 200 Hz.
    /// </summary>
    public class Measurement
    {
        public DateTime Time { get; set; }
        /// <summary>Spirometry flow, ml/min.</summary>
        public double Flow { get; set; }
        /// <summary>Airway pressure, cm H2O.</summary>
        public double AirwayPressure { get; set; }
        /// <summary>Esophageal pressure, cm H2O.</summary>
        public double EsophagealPressure { get; set; }
        /// <summary>Rib cage RIP band signal, au.</summary>
        public double RibCage { get; set; }
        /// <summary>Abdomen RIP band signal, au.</summary>
        public double Abdomen { get; set; }
    }

    public class Measurements : List<Measurement>
    {
    }
}
