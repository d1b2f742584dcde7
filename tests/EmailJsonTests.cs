using System.IO;
using Newtonsoft.Json;
using Xunit;

namespace Copy_School_E_Mail
{
    public class EmailJsonTests
    {
        /// <summary>
        /// Das mitgelieferte Email.json füllt TBZ und BMS, so wie MainWindow es liest.
        /// </summary>
        [Fact]
        public void ShippedEmailJson_FillsTbzAndBms()
        {
            string json = File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "Email.json"));
            JsonModel jsonModel = JsonConvert.DeserializeObject<JsonModel>(json);

            Assert.Contains("@", jsonModel.TBZ);
            Assert.Contains("@", jsonModel.BMS);
        }
    }
}
