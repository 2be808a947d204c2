/*
 * Plain data holder with settable properties, one int and fourteen strings; it carries no logic,
 * validation or defaults beyond the language's own.
 */
namespace Melbevik.Integration.Privedor.Interaction
{
    public class PrivedorJson
    {
        /// <summary>
        /// The only non-string property; if never set, it reads as 0.
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// This and every property below are strings, null until assigned, with no format check on
        /// assignment.
        /// </summary>
        public string ДокументНомер { get; set; }
        public string ДокументДата { get; set; }
        public string ДокументПредставление { get; set; }
        public string ДатаСобытия { get; set; }
        public string ЯчейкаКод { get; set; }
        public string ЯчейкаНаименование { get; set; }
        public string ЯчейкаШК { get; set; }
        public string ТоварНаименование { get; set; }
        public string ТоварКод { get; set; }
        public string ТоварАртикул { get; set; }
        public string ТоварШК { get; set; }
        public string ИдСканера { get; set; }
        public string КодОперации { get; set; }
        public string Пользователь { get; set; }
    }
}
