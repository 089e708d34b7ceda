/*
 * Plain data classes with no behavior: HSRetrievedData holds a product lookup's string fields and
 * a nested DrugsData, which in turn holds a Foiv with registration, dosage and packaging names.
 */
namespace CalveTec.Models
{
    public class HSRetrievedData
    {
        public string codeFounded { get; set; }
        public string productName { get; set; }
        public string producerName { get; set; }
        public string status { get; set; }
        public string expDate { get; set; }
        public string batch { get; set; }
        public string category { get; set; }
        public string operationDate { get; set; }
        public DrugsData drugsData { get; set; }
    }

    public class DrugsData
    {
        public Foiv foiv { get; set; }
        /// <summary>
        /// Stored as a number, unlike the string expDate on HSRetrievedData.
        /// </summary>
        public long expireDate { get; set; }
    }

    public class Foiv
    {
        public string prodFormNormName { get; set; }
        public string prodDNormName { get; set; }
        public string prodPack1Name { get; set; }
        public string prodPack1Size { get; set; }
        /// <summary>
        /// Starts at 1 rather than 0 when no value is assigned, unlike every other property in
        /// these classes.
        /// </summary>
        public uint prodPack12 { get; set; } = 1;
        public string regHolder { get; set; }
        public string regNumber { get; set; }
        public string regDate { get; set; } // 2017-05-15
        public string prodNormName { get; set; }

    }
}
