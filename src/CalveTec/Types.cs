/*
 * Holds plain data classes with only auto-properties and no logic: a shape for user-facing alerts,
 * a set of ready-made alert instances, and several record shapes. Inheritance lets ModFP carry
 * every SimpleFP field and FPAndDosage every SQLResp field. The nullable numeric fields leave
 * missing values as null instead of zero.
 */
namespace CalveTec
{
    /// <summary>
    /// code is a ushort, so it holds 0 to 65535; level is free text, not an enum, so any string is
    /// accepted.
    /// </summary>
    public class Alert
    {
        public ushort code { get; set; }
        public string title { get; set; }
        public string message { get; set; }
        public string level { get; set; }
        public bool sticky { get; set; }
    }
    public class Alerts
    {
        public Alerts() { }
        /// <summary>
        /// Each field is one shared instance with settable properties, so changing a property on it
        /// changes it for every later reader. Code and level are set independently: NotRus and
        /// SerialInvalid pair code 200 with level "error". Every instance here has sticky false.
        /// </summary>
        public static Alert InfoFoundAndValid = new Alert() { code = 200, title = "Success", message = "Информация была получена со всех сервисов", level = "success", sticky = false };
        public static Alert PartialInfoRetrieved = new Alert() { code = 200, title = "Success", message = "Информация была получена не полностью", level = "success", sticky = false };
        public static Alert SerialValid = new Alert() { code = 200, title = "Success", message = "Препарат не зарегестрирован в реестре изъятых из обращения лекарственных средств Росздравнадзора РФ.", level = "success", sticky = false };
        public static Alert NotRus = new Alert() { code = 200, title = "Success", message = "Данный препарат не зарегистрирован на территории РФ", level = "error", sticky = false };
        public static Alert SerialInvalid = new Alert() { code = 200, title = "Success", message = "Препарат находится в реестре изъятых из обращения лекарственных средств Росздравнадзора РФ. Статус товара: недоброкачественное ЛС, приостановление реализации в масштабах серии.", level = "error", sticky = false };
        public static Alert InfoNotFound = new Alert() { code = 404, title = "Error", message = "Не удалось найти информацию о товаре", level = "error", sticky = false };
        public static Alert WrongBarcodeOrFormat = new Alert() { code = 404, title = "Error", message = "Неверный штрихкод или формат штрихкода неизвестен", level = "error", sticky = false };
        public static Alert GTINChecksumIncorrect = new Alert() { code = 404, title = "Error", message = "Данный товар возможно поддельный", level = "error", sticky = false };
        public static Alert NotMed = new Alert() { code = 404, title = "Error", message = "Данный препарат не является лекарственным средством", level = "error", sticky = false };
    }
    public class Pervert
    {
        /// <summary>
        /// parent_id is a plain number, and nothing here checks that it matches an existing id.
        /// </summary>
        public uint id { get; set; }
        public uint parent_id { get; set; }
        public int level { get; set; }
        public string value { get; set; }
    }
    public class SimpleFP
    {
        public uint id { get; set; }
        public string name { get; set; }
        public string Barcode { get; set; }
    }
    /// <summary>
    /// Adds three string fields to the base record, so a ModFP can be used wherever a SimpleFP is
    /// expected.
    /// </summary>
    public class ModFP : SimpleFP
    {
        public string Manuf { get; set; }
        public string Dosage { get; set; }
        public string Quantity { get; set; }
    }
    public class SQLResp
    {
        /// <summary>
        /// Every field is nullable, so a result row without a value leaves it null rather than 0.
        /// </summary>
        public uint? id { get; set; }
        public uint? id_1 { get; set; }
        public uint? id_2 { get; set; }
        public double? value_1 { get; set; }
        public double? value_2 { get; set; }
    }
    public class FPAndDosage: SQLResp
    {
        public uint? master_id { get; set; }
    }
    public class DVNamed
    {
        public uint? id { get; set; }
        public string text { get; set; }
    }
    
}
