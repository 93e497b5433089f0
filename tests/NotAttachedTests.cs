/*
 * Checks that an AxBq80xRW with nothing attached throws AxHost.InvalidActiveXStateException, and
 * that the exception text names the member that was called.
 */
using System.Windows.Forms;
using AxBQ80XRWLib;
using Xunit;

namespace AxBQ80XRWLib.Tests
{
    public class NotAttachedTests
    {
        [Fact]
        public void ACallWithNoControlAttachedThrowsNamingTheMember()
        {
            AxBq80xRW control = new AxBq80xRW();
            System.Int16 word = 0;
            AxHost.InvalidActiveXStateException e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.ReadSMBusWord(0x09, ref word, 0x16));
            Assert.Contains("ReadSMBusWord", e.ToString());
        }
    }
}
