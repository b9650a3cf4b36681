/*
 * Handles the encode button of the RFID form: it checks the GS1 input fields, calls
 * Account.consume with a count of 1, and then turns the field values into two text identifiers and
 * one binary EPC encoding. Control runs in three passes, each keyed by
 * crownComboBox1.SelectedIndex: an identity URI pass into epcpure, a tag URI pass into epctg, and
 * an encoder pass that calls one RensaRelBinaryEncoding method and renders the returned BitArray
 * through RensaRelCommon. crownTextBox4, crownTextBox5 and crownTextBox7 feed every pass, while
 * crownComboBox6 and crownComboBox7 supply the digits and enum values written beside them. Results
 * go to crownTextBox3 (both strings), crownTextBox9 (hex) and crownTextBox10 (bit string), and for
 * a few schemes also to crownTextBox11.
 */
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelRFIDrivers;
using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace BarCode
{
    public partial class RfidControlSGLNPlus : ReaLTaiizor.Forms.LostForm
    {
        /// <summary>
        /// Click handler for the encode button. It validates the fields first, then runs the usage
        /// check, and only after both succeed does it build the strings and the binary encoding.
        /// Every exit before the second try block returns without touching any output box. An
        /// exception inside the second try block is caught there, so nothing escapes to WinForms.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            // The check joins crownTextBox4 and crownTextBox5 and treats them as one number. The
            // joined text must be all digits and exactly 12 characters long, and crownTextBox7 may
            // hold at most 20 characters of any kind. For example, "6901234" + "56789" passes.
            // "6901234" + "5678" fails on length. Because only the combined length is checked,
            // either box may be empty when the other holds all 12 digits.
            if (!RensaRelGS1DigitalLinkComm.IsAllDigits(this.crownTextBox4.Text + this.crownTextBox5.Text) || (this.crownTextBox4.Text + this.crownTextBox5.Text).Length != 12 || this.crownTextBox7.Text.Length > 20)
            {
                // Invalid input only shows this message. The usage check, the URIs and the
                // encoding are all skipped, and the output boxes keep their previous contents.
                MessageBox.Show("输入的参数有误,请检查厂商识别码、Location Reference、Extension 是否符合GS1规范");
            }
            else
            {
                // This first try block covers both the consume call and cumsumequeue. An exception
                // from either one ends in the connection-failure message below.
                try
                {
                    // The text passed to consume is whatever crownTextBox3 holds at click time.
                    // The same box is overwritten with the generated URIs further down, so the
                    // next click passes that output text.
                    bool flag5 = BraraTra.melteRia.Account.consume(this.crownTextBox3.Text, 1);
                    // Only a true result lets the handler go on to build identifiers. A false
                    // result ends the click after the dialog below.
                    if (flag5)
                    {
                        // Runs only after consume has returned true, and before any identifier is
                        // built.
                        this.cumsumequeue();
                    }
                    else
                    {
                        // Shown when consume returns false. The handler then opens the WX form
                        // modally and returns, so no output box is changed.
                        MessageBox.Show("您好，RensaRelLabelView软件试用已结束，如果软件对您的业务有帮助，请联系官方客服，获得更多服务支持 TEL:000-0000-0000 ！！");
                        // ShowDialog blocks until the WX form closes. The return that follows
                        // ensures the encoding passes never run for this click.
                        WX uu = new WX();
                        uu.ShowDialog();
                        return;
                    }
                }
                catch
                {
                    // Any exception from consume or cumsumequeue lands here. It shows the
                    // connection-failure message and returns before any output is written.
                    MessageBox.Show("服务器连接失败...");
                    return;
                }
                // This second try block wraps all three passes. A failure in any one of them is
                // reported by the generic parameter message at the end of the method.
                try
                {
                    // Both strings start empty. An index that has no case in a pass, such as 0, 44
                    // or -1 when nothing is selected, leaves that string empty, and the empty
                    // string is still written to crownTextBox3.
                    string epcpure = "";
                    string epctg = "";
                    // Identity URI pass. Each crownComboBox1 index selects one scheme. Several
                    // pairs, such as 2/3, 4/5, 6/7, 8/9, 10/11, 12/13 and 25/26, build the
                    // same identity URI string.
                    int index = this.crownComboBox1.SelectedIndex;
                    switch (index)
                    {
                        // GID identity: the three text fields joined with dots. Neither combo box
                        // contributes. For example, "6901234", "56789" and "100" give
                        // "urn:epc:id:gid:6901234.56789.100".
                        case 1:
                            epcpure = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        // The crownComboBox6 index is written as a digit directly in front of
                        // crownTextBox5, with no separator. With index 0 and the fields "6901234",
                        // "56789" and "100", the result is
                        // "urn:epc:id:sgtin-96:6901234.056789.100".
                        case 2:
                            epcpure = String.Concat(new string[]
                            {
                                "urn:epc:id:sgtin-96:",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownComboBox6.SelectedIndex.ToString(),
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 3:
                            epcpure = string.Concat(new string[]
                            {
                                "urn:epc:id:sgtin-96:",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownComboBox6.SelectedIndex.ToString(),
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        // SGTIN-198 uses the same field layout as the SGTIN-96 cases. Only the
                        // scheme name in the prefix differs.
                        case 14:
                            epcpure = String.Concat(new string[]
                            {
                                "urn:epc:id:sgtin-198:",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownComboBox6.SelectedIndex.ToString(),
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        // SSCC identity: crownTextBox7 is not part of this URI. The crownComboBox6
                        // digit again sits in front of crownTextBox5, so index 0 with "6901234"
                        // and "56789" gives "urn:epc:id:sscc-96:6901234.056789".
                        case 4:
                            epcpure = String.Concat(new string[]
                            {
                                "urn:epc:id:sscc-96:",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownComboBox6.SelectedIndex.ToString(),
                                this.crownTextBox5.Text
                            });
                            break;
                        case 5:
                            epcpure = String.Concat(new string[]
                            {
                                "urn:epc:id:sscc-96:",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownComboBox6.SelectedIndex.ToString(),
                                this.crownTextBox5.Text
                            });
                            break;
                        // SGLN identity: the three fields joined with dots and no combo digit.
                        // Indexes 6 and 7 produce identical strings, and index 15 differs only in
                        // the 195 size.
                        case 6:
                            epcpure = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        case 7:
                            epcpure = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        case 15:
                            epcpure = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        // GRAI identity: the same three-field layout as SGLN. Indexes 8 and 9 are
                        // identical, and index 16 switches the size to 170.
                        case 8:
                            epcpure = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        case 9:
                            epcpure = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        case 16:
                            epcpure = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        // GIAI identity: only crownTextBox4 and crownTextBox5 are used, joined by
                        // one dot, so the crownTextBox7 value does not appear in the string.
                        case 10:
                            epcpure = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                            break;
                        case 11:
                            epcpure = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                            break;
                        case 17:
                            epcpure = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                            break;
                        // USDoD identity: crownTextBox5 is skipped and crownTextBox7 follows
                        // crownTextBox4 directly after the dot. Indexes 12 and 13 produce the same
                        // string.
                        case 12:
                            epcpure = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                            break;
                        case 13:
                            epcpure = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                            break;
                        // GDTI identity comes in three sizes: index 18 for 96, 19 for 113 and 20
                        // for 174. All three use the same three-field layout.
                        case 18:
                            epcpure = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        case 19:
                            epcpure = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        case 20:
                            epcpure = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        // GSRN (index 21) and GSRNP (index 22) identities join only the first two
                        // fields, so crownTextBox7 is left out.
                        case 21:
                            epcpure = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                            break;
                        case 22:
                            epcpure = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                            break;
                        // CPI (index 23) and SGCN (index 24) identities use the full three-field
                        // dotted layout without any combo digit.
                        case 23:
                            epcpure = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        case 24:
                            epcpure = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        // Builds a Digital Link string with the 01 and 21 path segments. The
                        // helper receives the 12 joined digits, and a literal 0 is placed in front
                        // of its result. When the helper returns the 12 digits plus one more
                        // character, that leading 0 makes a 14-character value.
                        case 25:
                            {
                                // The same helper result feeds this string and, in the encoder
                                // pass, the single character taken at position 12. Indexes 25 and
                                // 26 produce the same string here.
                                string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                                epcpure = "https://id.gs1.org/01/0" + crc + "/21/" + this.crownTextBox7.Text;
                                break;
                            }
                        case 26:
                            {
                                string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                                epcpure = "https://id.gs1.org/01/0" + crc + "/21/" + this.crownTextBox7.Text;
                                break;
                            }
                        case 27:
                            {
                                // Digital Link with segment 00. No helper is called: a 0 is placed
                                // in front of the 12 raw digits, so the segment value has 13
                                // digits.
                                epcpure = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                                break;
                            }
                        case 28:
                            {
                                string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                                // Segment 414 takes the helper result without an added 0. Segment
                                // 254 then carries crownTextBox7 unchanged.
                                epcpure = "https://id.gs1.org/414/" + crc + "/254/" + this.crownTextBox7.Text;
                                break;
                            }
                        case 29:
                            {
                                string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                                // Segment 8003: a 0, the helper result and crownTextBox7 are
                                // written back to back, with no separator between the last two.
                                epcpure = "https://id.gs1.org/8003/0" + crc + this.crownTextBox7.Text;
                                break;
                            }
                        case 30:
                            {
                                // Segments 8004, 8018 (index 31) and 8017 (index 32) all take the
                                // 12 raw digits. No check helper is called and crownTextBox7 is
                                // not used.
                                epcpure = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                                break;
                            }
                        case 31:
                            {
                                epcpure = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                                break;
                            }
                        case 32:
                            {
                                epcpure = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                                break;
                            }
                        case 33:
                            {
                                string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                                // Segment 253 joins the helper result directly with crownTextBox7.
                                // The same pattern is used for segment 255 at index 36.
                                epcpure = "https://id.gs1.org/253/" + crc + this.crownTextBox7.Text;
                                break;
                            }
                        case 34:
                            {
                                // The CPI-var identity has the same three-field dotted layout as
                                // CPI-96, with no combo digit.
                                epcpure = String.Concat(new string[]
                                {
                                    "urn:epc:id:cpi-var:",
                                    this.crownTextBox4.Text,
                                    ".",
                                    this.crownTextBox5.Text,
                                    ".",
                                    this.crownTextBox7.Text
                                });
                                break;
                            }
                        case 35:
                            {
                                // Segment 8010 carries the 12 raw digits, and segment 8011 carries
                                // crownTextBox7.
                                epcpure = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                                break;
                            }
                        case 36:
                            {
                                string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                                epcpure = "https://id.gs1.org/255/" + crc + this.crownTextBox7.Text;
                                break;
                            }
                        case 37:
                            {
                                // The ITIP identity writes the crownComboBox7 index first. It then
                                // appends the literal "1025" between crownTextBox5 and
                                // crownTextBox7 with no dots, so "56789" and "100" become
                                // "567891025100" at the end of the string.
                                epcpure = String.Concat(new string[]
                                {
                                    "urn:epc:id:itip-110:",
                                    this.crownComboBox7.SelectedIndex.ToString(),
                                    ".",
                                    this.crownTextBox4.Text,
                                    ".",
                                    this.crownTextBox5.Text,
                                    "1025",
                                    this.crownTextBox7.Text
                                });
                                break;
                            }
                        case 38:
                            {
                                epcpure = String.Concat(new string[]
                                {
                                    "urn:epc:id:itip-212:",
                                    this.crownComboBox7.SelectedIndex.ToString(),
                                    ".",
                                    this.crownTextBox4.Text,
                                    ".",
                                    this.crownTextBox5.Text,
                                    "1025",
                                    this.crownTextBox7.Text
                                });
                                break;
                            }
                        case 39:
                            {
                                // The segment value is the crownComboBox7 index, the 12 digits and
                                // the literal "1025". With index 0 and "6901234" + "56789", this
                                // gives "0690123456789" followed by "1025", which is 17
                                // characters.
                                string value = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                                epcpure = "https://id.gs1.org/8006/" + value + "/21/" + this.crownTextBox7.Text;
                                break;
                            }
                        case 40:
                            {
                                // The ADI-var identity starts with the crownComboBox7 index, then
                                // the three text fields, each separated by a dot.
                                epcpure = String.Concat(new string[]
                                {
                                    "urn:epc:id:adi-var:",
                                    this.crownComboBox7.SelectedIndex.ToString(),
                                    ".",
                                    this.crownTextBox4.Text,
                                    ".",
                                    this.crownTextBox5.Text,
                                    ".",
                                    this.crownTextBox7.Text
                                });
                                break;
                            }

                    }
                    // The selection is read again for the tag pass. Nothing in between changes it,
                    // so both passes see the same index.
                    index = this.crownComboBox1.SelectedIndex;
                    switch (index)
                    {
                        case 1:
                            // GID tag: the same three fields as the identity, with no filter digit
                            // in front.
                            epctg = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                            break;
                        case 2:
                            // Tag form of SGTIN: the crownComboBox7 index comes first as its own
                            // dot-separated field, and the crownComboBox6 digit stays glued to
                            // crownTextBox5. With indexes 3 and 0, this gives
                            // "urn:epc:tag:sgtin-96:3.6901234.056789.100".
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:sgtin-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownComboBox6.SelectedIndex.ToString(),
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 3:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:sgtin-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownComboBox6.SelectedIndex.ToString(),
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 14:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:sgtin-198:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownComboBox6.SelectedIndex.ToString(),
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 4:
                            // SSCC tag: the crownComboBox7 field, crownTextBox4, then the
                            // crownComboBox6 digit glued to crownTextBox5. crownTextBox7 is left
                            // out, as in the identity form.
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:sscc-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownComboBox6.SelectedIndex.ToString(),
                                this.crownTextBox5.Text
                            });
                            break;
                        case 5:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:sscc-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownComboBox6.SelectedIndex.ToString(),
                                this.crownTextBox5.Text
                            });
                            break;
                        case 6:
                            // SGLN tag: the crownComboBox7 index, then the three text fields.
                            // crownComboBox6 is not used, so these tags carry one more field than
                            // the matching identity URI.
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:sgln-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 7:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:sgln-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 15:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:sgln-195:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 8:
                            // GRAI tag: the same filter-plus-three-fields layout as SGLN, for the
                            // 96 size (indexes 8 and 9) and the 170 size (index 16).
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:grai-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 9:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:grai-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 16:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:grai-170:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 10:
                            // GIAI tag: the crownComboBox7 index followed by the two GIAI fields.
                            // crownTextBox7 is still absent.
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:giai-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text
                            });
                            break;
                        case 11:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:giai-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text
                            });
                            break;
                        case 17:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:giai-202:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text
                            });
                            break;
                        case 12:
                            // USDoD tag: unlike the other tag forms, no crownComboBox7 field is
                            // written. The string matches the identity form except for the "tag"
                            // part of the prefix.
                            epctg = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                            break;
                        case 13:
                            epctg = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                            break;
                        case 18:
                            // The three GDTI tag sizes add the crownComboBox7 field in front of
                            // the identity fields.
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:gdti-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 19:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:gdti-113:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 20:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:gdti-174:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 21:
                            // GSRN and GSRNP tags: the crownComboBox7 index followed by the two
                            // fields.
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:gsrn-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text
                            });
                            break;
                        case 22:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:gsrnp-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text
                            });
                            break;
                        case 23:
                            // CPI and SGCN tags: the crownComboBox7 index followed by all three
                            // fields.
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:cpi-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        case 24:
                            epctg = String.Concat(new string[]
                            {
                                "urn:epc:tag:sgcn-96:",
                                this.crownComboBox7.SelectedIndex.ToString(),
                                ".",
                                this.crownTextBox4.Text,
                                ".",
                                this.crownTextBox5.Text,
                                ".",
                                this.crownTextBox7.Text
                            });
                            break;
                        // The Digital Link cases in this pass build exactly the same strings as in
                        // the identity pass. For indexes 25 to 33, 35, 36 and 39, crownTextBox3
                        // therefore shows the same line twice.
                        case 25:
                            {
                                string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                                epctg = "https://id.gs1.org/01/0" + crc + "/21/" + this.crownTextBox7.Text;
                                break;
                            }
                        case 26:
                            {
                                string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                                epctg = "https://id.gs1.org/01/0" + crc + "/21/" + this.crownTextBox7.Text;
                                break;
                            }
                        case 27:
                            {
                                epctg = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                                break;
                            }
                        case 28:
                            {
                                string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                                epctg = "https://id.gs1.org/414/" + crc + "/254/" + this.crownTextBox7.Text;
                                break;
                            }
                        case 29:
                            {
                                string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                                epctg = "https://id.gs1.org/8003/0" + crc + this.crownTextBox7.Text;
                                break;
                            }
                        case 30:
                            {
                                epctg = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                                break;
                            }
                        case 31:
                            {
                                epctg = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                                break;
                            }
                        case 32:
                            {
                                epctg = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                                break;
                            }
                        case 33:
                            {
                                string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                                epctg = "https://id.gs1.org/253/" + crc + this.crownTextBox7.Text;
                                break;
                            }
                        case 34:
                            {
                                // The CPI-var tag gains the crownComboBox7 field, which the
                                // CPI-var identity does not have.
                                epctg = String.Concat(new string[]
                                {
                                    "urn:epc:tag:cpi-var:",
                                    this.crownComboBox7.SelectedIndex.ToString(),
                                    ".",
                                    this.crownTextBox4.Text,
                                    ".",
                                    this.crownTextBox5.Text,
                                    ".",
                                    this.crownTextBox7.Text
                                });
                                break;
                            }
                        case 35:
                            {
                                epctg = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                                break;
                            }
                        case 36:
                            {
                                string crc = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                                epctg = "https://id.gs1.org/255/" + crc + this.crownTextBox7.Text;
                                break;
                            }
                        case 37:
                            {
                                // The crownComboBox7 index is written once, as the filter field.
                                epctg = String.Concat(new string[]
                                {
                                    "urn:epc:tag:itip-110:",
                                    this.crownComboBox7.SelectedIndex.ToString(),
                                    ".",
                                    this.crownTextBox4.Text,
                                    ".",
                                    this.crownTextBox5.Text,
                                    "1025",
                                    this.crownTextBox7.Text
                                });
                                break;
                            }
                        case 38:
                            {
                                epctg = String.Concat(new string[]
                                {
                                    "urn:epc:tag:itip-212:",
                                    this.crownComboBox7.SelectedIndex.ToString(),
                                    ".",
                                    this.crownTextBox4.Text,
                                    ".",
                                    this.crownTextBox5.Text,
                                    "1025",
                                    this.crownTextBox7.Text
                                });
                                break;
                            }
                        case 39:
                            {
                                // Built the same way as value in the identity pass, so the 8006
                                // segment matches it.
                                string value2 = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                                epctg = "https://id.gs1.org/8006/" + value2 + "/21/" + this.crownTextBox7.Text;
                                break;
                            }
                        case 40:
                            {
                                // The ADI-var tag is built from the same parts in the same order
                                // as the ADI-var identity.
                                epctg = String.Concat(new string[]
                                {
                                    "urn:epc:tag:adi-var:",
                                    this.crownComboBox7.SelectedIndex.ToString(),
                                    ".",
                                    this.crownTextBox4.Text,
                                    ".",
                                    this.crownTextBox5.Text,
                                    ".",
                                    this.crownTextBox7.Text
                                });
                                break;
                            }

                    }
                    // Written before encoding starts. If an encoder then throws, crownTextBox3
                    // shows the new URIs while crownTextBox9 and crownTextBox10 keep their old
                    // values.
                    this.crownTextBox3.Text = epcpure + Environment.NewLine + epctg;
                    // A new encoder object is created on each click. Nothing from earlier clicks
                    // is reused here.
                    RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
                    string binaryresult = "";
                    string hex = "";
                    // Working copies of the fields for the encoder pass. Only these copies receive
                    // the defaults below, never the text boxes.
                    string gs1prefix = this.crownTextBox4.Text;
                    string serailnumer = this.crownTextBox5.Text;
                    string serialnum = this.crownTextBox7.Text;
                    index = this.crownComboBox6.SelectedIndex;
                    // The filter string comes from crownComboBox6. The enum filter values passed
                    // later come from crownComboBox7 instead.
                    string filter = index.ToString();
                    // The defaults apply only to the binary encoding. The URIs above were built
                    // from the raw, possibly empty, text. For example, with crownTextBox7 empty,
                    // the tag URI ends in "." while the encoder receives "12345".
                    if (this.crownTextBox4.Text == "")
                    {
                        gs1prefix = "999999999999";
                    }
                    if (this.crownTextBox5.Text == "")
                    {
                        serailnumer = "0";
                    }
                    if (this.crownTextBox7.Text == "")
                    {
                        serialnum = "12345";
                    }
                    // Third pass, keyed again by the same crownComboBox1 selection. Each case
                    // stores the hex form in crownTextBox9 and the bit string in crownTextBox10.
                    index = this.crownComboBox1.SelectedIndex;
                    switch (index)
                    {
                        case 1:
                            {
                                // GID takes no filter or enum argument. It receives only the three
                                // working strings.
                                BitArray bits = rensaRelBinaryEncoding.GID96ToBinary(gs1prefix, serailnumer, serialnum);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 2:
                        case 3:
                            {
                                // Indexes 2 and 3 share one encoder call. Casting SelectedIndex to
                                // SGTINFilterValue performs no range check, so an index of -1 is
                                // passed as the enum value -1.
                                BitArray bits = rensaRelBinaryEncoding.SGTIN96ToBinary(gs1prefix, serailnumer, filter, serialnum, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 14:
                            {
                                // The 198-bit SGTIN takes the same argument list as the 96-bit
                                // form.
                                BitArray bits = rensaRelBinaryEncoding.SGTIN198ToBinary(gs1prefix, serailnumer, filter, serialnum, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 4:
                            {
                                // Indexes 4 and 5 make the same SSCC-96 call, written out twice.
                                BitArray bits = rensaRelBinaryEncoding.SSCC96ToBinary(gs1prefix, serailnumer, filter, serialnum, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 5:
                            {
                                BitArray bits = rensaRelBinaryEncoding.SSCC96ToBinary(gs1prefix, serailnumer, filter, serialnum, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 6:
                        case 7:
                            {
                                // SGLN receives no filter string. Only the crownComboBox7 enum is
                                // passed, for indexes 6 and 7 and for the 195 size at index 15.
                                BitArray bits = rensaRelBinaryEncoding.SGLN96ToBinary(gs1prefix, serailnumer, serialnum, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 15:
                            {
                                BitArray bits = rensaRelBinaryEncoding.SGLN195ToBinary(gs1prefix, serailnumer, serialnum, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 8:
                        case 9:
                            {
                                // GRAI-96 for indexes 8 and 9, and GRAI-170 at index 16. Both take
                                // the three strings plus a GRAIFilterValue cast from
                                // crownComboBox7.
                                BitArray bits = rensaRelBinaryEncoding.GRAI96ToBinary(gs1prefix, serailnumer, serialnum, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 16:
                            {
                                BitArray bits = rensaRelBinaryEncoding.GRAI170ToBinary(gs1prefix, serailnumer, serialnum, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 10:
                        case 11:
                            {
                                // GIAI-96 for indexes 10 and 11. crownTextBox7 reaches the encoder
                                // as serialnum here, even though the GIAI URIs leave it out.
                                BitArray bits = rensaRelBinaryEncoding.GIAI96ToBinary(gs1prefix, serailnumer, serialnum, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 12:
                        case 13:
                            {
                                // USDoD for indexes 12 and 13 receives all three working strings,
                                // including serailnumer, which the USDoD URIs skip.
                                BitArray bits = rensaRelBinaryEncoding.USDoDTo96Binary(gs1prefix, serailnumer, serialnum, (USDoDFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 17:
                            {
                                // GIAI-202 takes the same arguments as GIAI-96.
                                BitArray bits = rensaRelBinaryEncoding.GIAI202ToBinary(gs1prefix, serailnumer, serialnum, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 18:
                            {
                                // The three GDTI sizes differ only in the encoder method called.
                                // The arguments are the same.
                                BitArray bits = rensaRelBinaryEncoding.GDTI96ToBinary(gs1prefix, serailnumer, serialnum, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 19:
                            {
                                BitArray bits = rensaRelBinaryEncoding.GDTI113ToBinary(gs1prefix, serailnumer, serialnum, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 20:
                            {
                                BitArray bits = rensaRelBinaryEncoding.GDTI174ToBinary(gs1prefix, serailnumer, serialnum, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 21:
                            {
                                // Index 21 calls the GSRN-96 encoder and index 22 the GSRNP encoder.
                                BitArray bits = rensaRelBinaryEncoding.GSRN96ToBinary(gs1prefix, serailnumer, serialnum, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 22:
                            {
                                BitArray bits = rensaRelBinaryEncoding.GSRNPToBinary(gs1prefix, serailnumer, serialnum, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 23:
                            {
                                // CPI-96 is one of the few encoders here that takes both the
                                // crownComboBox6 filter string and the crownComboBox7 enum.
                                BitArray bits = rensaRelBinaryEncoding.CPI96ToBinary(gs1prefix, serailnumer, filter, serialnum, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 24:
                            {
                                // SGCN-96 takes no filter string, only the SGCNFilterValue enum.
                                BitArray bits = rensaRelBinaryEncoding.SGCN96ToBinary(gs1prefix, serailnumer, serialnum, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 25:
                            {
                                // The helper runs on the defaulted 12 digits. Substring(12, 1)
                                // keeps the single character at position 12, the one after those
                                // digits. A result shorter than 13 characters throws and ends in
                                // the parameter message.
                                string indicatorAndBase = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1prefix + serailnumer);
                                indicatorAndBase = indicatorAndBase.Substring(12, 1);
                                // Convert.ToBoolean is false only for crownComboBox11 index 0; any
                                // other index, including -1, gives true. crownComboBox9 is cast to
                                // EncodingIndicator with no range check.
                                BitArray bits = rensaRelBinaryEncoding.SGTINPlusToBinary(Convert.ToBoolean(this.crownComboBox11.SelectedIndex), gs1prefix, serailnumer, indicatorAndBase, filter, (EncodingIndicator)this.crownComboBox9.SelectedIndex, serialnum, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                // Only indexes 25, 28 and 44 show the derived character in
                                // crownTextBox11. Every other index leaves that box unchanged.
                                this.crownTextBox11.Text = indicatorAndBase;
                                break;
                            }
                        case 26:
                            {
                                string indicatorAndBase = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1prefix + serailnumer);
                                indicatorAndBase = indicatorAndBase.Substring(12, 1);
                                // Index 26 ignores crownComboBox11 and crownComboBox9. It always
                                // passes true, VariableLength7bitASCII, ExpirationDate and a fixed
                                // date string, so only the fields and the filter enums vary.
                                BitArray bits = rensaRelBinaryEncoding.DSGTINPlusToBinary(true, gs1prefix, serailnumer, indicatorAndBase, filter, EncodingIndicator.VariableLength7bitASCII, serialnum, DateTypeIndicator.ExpirationDate, "230115", (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 27:
                            {
                                // SSCC+ receives a single string: the filter digit, prefix and
                                // reference run together. Index 0 with "6901234" and "56789" gives
                                // "0690123456789", which is 13 characters.
                                BitArray bits = rensaRelBinaryEncoding.SSCCPlusToBinary(true, filter + gs1prefix + serailnumer, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        // Indexes 28 and 44 share this label and are separated by the two checks
                        // below. Exactly one branch runs for each index.
                        case 28:
                        case 44:
                            {
                                if (this.crownComboBox1.SelectedIndex == 28)
                                {
                                    string indicatorAndBase = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1prefix + serailnumer);
                                    indicatorAndBase = indicatorAndBase.Substring(12, 1);
                                    // SGLN+ takes the same toggle, derived character and encoding
                                    // choice as index 25. It receives no filter string, only the
                                    // SGLNFilterValue enum.
                                    BitArray bits = rensaRelBinaryEncoding.SGLNPlusToBinary(Convert.ToBoolean(this.crownComboBox11.SelectedIndex), gs1prefix, serailnumer, indicatorAndBase, (EncodingIndicator)this.crownComboBox9.SelectedIndex, serialnum, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                                    binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                    RensaRelCommon.BitArray2Bytes(bits);
                                    hex = RensaRelCommon.BitArray2HexString(bits);
                                    this.crownTextBox9.Text = hex;
                                    this.crownTextBox10.Text = binaryresult;
                                    this.crownTextBox11.Text = indicatorAndBase;
                                }
                                // Index 44 has no case in either URI pass, so crownTextBox3 holds
                                // only a line break. It adds crownTextBox12 text and a
                                // HostNameEncodingIndicator cast from crownComboBox10 to the SGLN+
                                // arguments.
                                if (this.crownComboBox1.SelectedIndex == 44)
                                {
                                    string indicatorAndBase = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1prefix + serailnumer);
                                    indicatorAndBase = indicatorAndBase.Substring(12, 1);
                                    BitArray bits = rensaRelBinaryEncoding.SGLNPlusPlusToBinary(Convert.ToBoolean(this.crownComboBox11.SelectedIndex), gs1prefix, serailnumer, indicatorAndBase, (EncodingIndicator)this.crownComboBox9.SelectedIndex, serialnum, (SGLNFilterValue)this.crownComboBox7.SelectedIndex, this.crownTextBox12.Text, (HostNameEncodingIndicator)this.crownComboBox10.SelectedIndex);
                                    binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                    RensaRelCommon.BitArray2Bytes(bits);
                                    hex = RensaRelCommon.BitArray2HexString(bits);
                                    this.crownTextBox9.Text = hex;
                                    this.crownTextBox10.Text = binaryresult;
                                    this.crownTextBox11.Text = indicatorAndBase;
                                }
                                break;
                            }
                        case 29:
                            {
                                // The helper call and the substring are chained on one line, with
                                // the same position-12 rule as the cases above.
                                string indicatorAndBase = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1prefix + serailnumer).Substring(12, 1);
                                // GRAI+ fixes the toggle to true and the encoding to
                                // VariableLength7bitASCII. crownComboBox11 and crownComboBox9 have
                                // no effect here.
                                BitArray bits = rensaRelBinaryEncoding.GRAIPlusToBinary(true, gs1prefix, serailnumer, indicatorAndBase, EncodingIndicator.VariableLength7bitASCII, serialnum, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 30:
                            {
                                // GIAI+ orders its arguments differently, with the encoding
                                // indicator between the prefix and serailnumer. The toggle and
                                // encoding are fixed as in GRAI+.
                                BitArray bits = rensaRelBinaryEncoding.GIAIPlusToBinary(true, gs1prefix, EncodingIndicator.VariableLength7bitASCII, serailnumer, serialnum, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 31:
                            {
                                // GSRN+ and GSRNP+ (index 32) pass a fixed "0" instead of a
                                // helper-derived character. No check helper is called, so short
                                // input cannot fail at Substring here.
                                string indicatorAndBase = "0";
                                BitArray bits = rensaRelBinaryEncoding.GSRNPlusToBinary(true, gs1prefix, serailnumer, indicatorAndBase, serialnum, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 32:
                            {
                                string indicatorAndBase = "0";
                                BitArray bits = rensaRelBinaryEncoding.GSRNPPlusToBinary(true, gs1prefix, serailnumer, indicatorAndBase, serialnum, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 33:
                            {
                                // GDTI+ derives its character with the same helper and position
                                // rule, and uses the fixed true toggle and 7-bit encoding.
                                string indicatorAndBase = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1prefix + serailnumer).Substring(12, 1);
                                BitArray bits = rensaRelBinaryEncoding.GDTIPlusToBinary(true, gs1prefix, serailnumer, indicatorAndBase, EncodingIndicator.VariableLength7bitASCII, serialnum, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 34:
                            {
                                // CPI-var takes only the three working strings and the
                                // CPIFilterValue enum.
                                BitArray bits = rensaRelBinaryEncoding.CPI_varToBinary(gs1prefix, serailnumer, serialnum, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 35:
                            {
                                // CPI+ uses the same argument order as GIAI+, with the encoding
                                // indicator after the prefix.
                                BitArray bits = rensaRelBinaryEncoding.CPIPlusToBinary(true, gs1prefix, EncodingIndicator.VariableLength7bitASCII, serailnumer, serialnum, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 36:
                            {
                                string indicatorAndBase = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(gs1prefix + serailnumer).Substring(12, 1);
                                // SGCN+ is the only encoder here that takes the crownComboBox6
                                // index as an int rather than as the filter string.
                                BitArray bits = rensaRelBinaryEncoding.SGCNPlusToBinary(true, this.crownComboBox6.SelectedIndex, gs1prefix, serailnumer, indicatorAndBase, serialnum, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 37:
                            {
                                // ITIP-110 and ITIP-212 (index 38) receive three fixed strings,
                                // "0", "15" and "26", between serailnumer and serialnum. These
                                // values do not change with any control.
                                BitArray bits = rensaRelBinaryEncoding.ITIP110ToBinary(gs1prefix, serailnumer, "0", "15", "26", serialnum, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 38:
                            {
                                BitArray bits = rensaRelBinaryEncoding.ITIP212ToBinary(gs1prefix, serailnumer, "0", "15", "26", serialnum, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 39:
                            {
                                string indicatorAndBase = "0";
                                // ITIP+ passes the fixed "0" character and the same three fixed
                                // strings, plus the 7-bit encoding.
                                BitArray bits = rensaRelBinaryEncoding.ITIPPlusToBinary(true, gs1prefix, serailnumer, indicatorAndBase, "0", "15", "26", serialnum, EncodingIndicator.VariableLength7bitASCII, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        case 40:
                            {
                                string indicatorAndBase = "0";
                                // ADI-var receives the three working strings and an ADIFilterValue
                                // cast from crownComboBox7.
                                BitArray bits = rensaRelBinaryEncoding.ADI_varToBinary(gs1prefix, serailnumer, serialnum, (ADIFilterValue)this.crownComboBox7.SelectedIndex);
                                binaryresult = RensaRelCommon.BitArray2BinaryString(bits);
                                RensaRelCommon.BitArray2Bytes(bits);
                                hex = RensaRelCommon.BitArray2HexString(bits);
                                this.crownTextBox9.Text = hex;
                                this.crownTextBox10.Text = binaryresult;
                                break;
                            }
                        // Any other index, such as 0, -1 or 41 to 43, encodes nothing.
                        // crownTextBox9 and crownTextBox10 keep their previous contents, while
                        // crownTextBox3 has already been overwritten.
                        default:
                            {
                            }
                            break;
                    }
                }
                catch
                {
                    // Catches any exception from the three passes, such as a failed Substring or
                    // an encoder rejecting its input. It shows one generic message, and boxes
                    // written before the failure keep their new text.
                    MessageBox.Show("请检查输入参数是否正确");
                }
            }
        }
    }
}
