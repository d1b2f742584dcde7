/*
 * Holds the two addresses that MainWindow deserializes from Email.json next to the executable.
 */
namespace Copy_School_E_Mail
{
    class JsonModel
    {        
        /// <summary>
        /// Shown at startup on Thursdays; BMS is shown on other days.
        /// </summary>
        public string TBZ { get; set; }
        public string BMS { get; set; }
    }
}
