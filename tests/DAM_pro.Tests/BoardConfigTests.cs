/*
 * Checks the parsing and protocol helpers without a window: the device info block at its byte
 * offsets, the Modbus CRC byte order, and the language switch with its change event.
 */
using System.Linq;
using System.Text;
using DAM_pro.Tool;
using Xunit;

namespace DAM_pro.Tests
{
    public class BoardConfigTests
    {
        /// <summary>The 92-register block as the device info read receives it (high byte first).</summary>
        private static byte[] Block(ushort[] words, int modelOffset, string model)
        {
            // The buffer is sized from the program's own register count, two bytes each, so unset
            // words and bytes stay zero.
            byte[] data = new byte[2 * UtilParam.MB_BOARD_INFO_REG_NUM_ALL];
            for (int i = 0; i < words.Length; i++) { data[i * 2] = (byte)(words[i] >> 8); data[i * 2 + 1] = (byte)words[i]; }
            Encoding.ASCII.GetBytes(model).CopyTo(data, modelOffset);
            return data;
        }

        [Fact]
        public void Desserialize_reads_the_comm_words_model_and_filters_at_their_offsets()
        {
            // Words go to registers 0 to 5 and the model to byte 68; the test reads addr from word
            // 0, baud from word 2 and parity from word 4.
            byte[] data = Block(new ushort[] { 7, 0, 96, 8, 2, 1 }, 68, "DAM-AI8");
            // Setting 0x12 before 0x34 also proves the filter word is read high byte first.
            data[118] = 0x12; data[119] = 0x34; // filter_input[0], register 315
            MB_BOARD_CFG_Type cfg = new MB_BOARD_CFG_Type().Desserialize(data);
            Assert.Equal(7, cfg.addr);
            Assert.Equal(96, cfg.uart_baud);
            Assert.Equal(2, cfg.parity);
            Assert.Equal("DAM-AI8", Encoding.ASCII.GetString(cfg.model).TrimEnd('\0'));
            Assert.Equal(0x1234, cfg.filter_input[0]);
        }

        [Fact]
        public void Desserialize_PT100_has_19_comm_words_and_a_12_byte_model()
        {
            byte[] data = Block(new ushort[] { 3, 0, 1152, 8, 0, 1 }, 68, "DAMT3PT100");
            Encoding.ASCII.GetBytes("SERIAL123456").CopyTo(data, 92);
            MB_BOARD_CFG_Type_PT100 cfg = new MB_BOARD_CFG_Type_PT100().Desserialize(data);
            Assert.Equal(3, cfg.addr);
            Assert.Equal(1152, cfg.uart_baud);
            Assert.Equal("DAMT3PT100", Encoding.ASCII.GetString(cfg.model).TrimEnd('\0'));
            // No trimming here: the serial field is exactly twelve bytes, all filled by the twelve
            // characters.
            Assert.Equal("SERIAL123456", Encoding.ASCII.GetString(cfg.serial));
        }

        [Fact]
        public void Crc_of_a_read_request_matches_the_Modbus_check_value()
        {
            // The Modbus frame 01 03 00 00 00 0A ends in C5 CD on the wire.
            byte[] crc = CRC.CRC16_Method_2(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0, 0 });
            // The method returns the high byte at index 0, so swapping gives the wire order C5 CD;
            // the two zero bytes stand where the CRC goes.
            Assert.Equal(new byte[] { 0xC5, 0xCD }, new[] { crc[1], crc[0] });
        }

        [Fact]
        public void Language_switch_changes_the_text_set_and_tells_subscribers()
        {
            int raised = 0;
            System.EventHandler h = (s, e) => raised++;
            LocalizationManager.LanguageChanged += h;
            try
            {
                LocalizationManager.SetCulture("en");
                Assert.Equal("Example-DAM Software", LocalizationManager.GetString("windowTitle_lang"));
                LocalizationManager.SetCulture("cn");
                // Comparing with the Chinese text set itself keeps the test independent of the
                // string's wording.
                Assert.Equal(new LangChinese().windowTitle_lang, LocalizationManager.GetString("windowTitle_lang"));
                // Each SetCulture call must raise the event once.
                Assert.Equal(2, raised);
            }
            finally
            {
                // The event is static, so the handler is removed even when an assertion fails, or
                // it would go on counting in other tests.
                LocalizationManager.LanguageChanged -= h;
            }
        }
    }
}
