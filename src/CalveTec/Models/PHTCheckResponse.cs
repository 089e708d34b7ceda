/*
 * Data shapes for a check result: PHTCheckResponse carries the barcode alongside gtin, seria,
 * pack_number and expiredate strings. It also holds a Process with an integer status, a message,
 * and lists of AwaytableValues and Stages.
 */
using System.Collections.Generic;

namespace CalveTec.Models
{
    public class PHTCheckResponse
    {
        public Process process { get; set; }
        public Fp fp { get; set; }
        public string barcode { get; set; }
        public string gtin { get; set; }
        public string seria { get; set; }
        public string pack_number { get; set; }
        public string expiredate { get; set; }
    }

    public class Process
    {
        public string id { get; set; }
        public int status { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Neither list has an initializer, so both stay null unless assigned.
        /// </summary>
        public List<AwaytableValues> awaytable_values { get; set; }
        public List<Stages> stages { get; set; }
    }

    public class AwaytableValues
    {
        public string key { get; set; }
        public string type { get; set; }
        public string prompt { get; set; }
        public string enums { get; set; }
    }

    public class Stages
    {
        public string name { get; set; } // Например: PHTProcessStage
        public int status { get; set; } // Например OPERATION_SUCCESS
        public string message { get; set; } // Например: Проверка пройдена успешно
    }
}
