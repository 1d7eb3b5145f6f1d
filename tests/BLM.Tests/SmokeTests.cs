using Xunit;
using Zenvator.BalloonLogger.LoggerFileLib;

namespace BLM.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Runs()
        {
            Assert.Equal("ft", AltitudeMode.GetList()[0].UnitText);
            var form = new Zenvator.BalloonLogger.BLM.CheckSignatureForm();
            form.Show();
            form.Close();
        }
    }
}
