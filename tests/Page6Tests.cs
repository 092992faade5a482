/*
 * Drives a Page6 through reflection on its private fields, checking radio buttons and reading the
 * result labels as text. Covers each method's starting and updated estimate, answers copied from
 * the NB group into matching rows of other groups, and how the KN and race choices scale the NB
 * and DeVore results.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Lormebex.Ciaza.Ciaza16
{
    // Setting Checked runs the wired handlers, as a click does.
    public class Page6Tests
    {
        /// <summary>
        /// NBStart is the NB estimate with every answer at nie, a product of seven factors; Srednia
        /// is the multiplier hipoplazja applies while the default średnia race stays checked.
        /// </summary>
        private const double NBStart = 0.67 * 0.68 * 0.62 * 0.85 * 0.75 * 0.87 * 0.79, Srednia = 0.618 / 0.012;
        private readonly Page6 strona = new Page6();

        /// <summary>
        /// Looks a private field up by name, so a renamed designer field fails here at run time,
        /// not at compile time.
        /// </summary>
        private Control Pole(string nazwa) => (Control)typeof(Page6).GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.strona);
        private void Tak(params string[] nazwy) => Array.ForEach(nazwy, nazwa => ((RadioButton)Pole(nazwa)).Checked = true);
        /// <summary>
        /// Controls[0] of the KN group is the prawidłowa button, added first and kept in no field;
        /// checking it clears hipoplazja.
        /// </summary>
        private void Prawidlowa() => ((RadioButton)Pole("marker_KN_radioButton3").Parent.Controls[0]).Checked = true;
        private void Wynik(string metoda, double lr) => Assert.Equal("LR = " + lr.ToString("0.00"), Pole("labelWynik" + metoda).Text);

        // Each method's estimate at start and after its own answers.
        [Theory]
        [InlineData("NB", NBStart, NBStart / 0.67 * 53.05, "marker_FK_NB_radioButton1")]
        [InlineData("B", 0.21, 13.2, "marker_MD_B_radioButton1")]
        [InlineData("N", 0.36, 11 * 6.7, "marker_FK5_N_radioButton1", "marker_HJ_N_radioButton1")]
        [InlineData("DeVore", 0.105, 6.5, "marker_CUN_DeVore_radioButton1", "marker_VSD_DeVore_radioButton1")]
        public void Metoda_OdswiezaWynik(string metoda, double przed, double po, params string[] tak)
        {
            Wynik(metoda, przed);
            Tak(tak);
            Wynik(metoda, po);
        }

        [Theory]
        [InlineData("marker_NW_NB_radioButton", "Pie_B", "Pie_N", "Pie_DeVore")]
        [InlineData("marker_OH_NB_radioButton", "OH_B", "OH_N")]
        [InlineData("marker_HJ_NB_radioButton", "HJ_DeVore", "HJ_B", "HJ_N")]
        [InlineData("marker_MD_NB_radio", "MD_B")]
        public void Lustro_WObieStronyZaKazdymRazem(string nb, params string[] kopie)
        {
            // Answering tak, then nie, then tak again checks that the copies follow every change,
            // not only the first one.
            foreach (string odpowiedz in new[] { "1", "2", "1" })
            {
                Tak(nb + odpowiedz);
                Assert.All(kopie, kopia => Assert.True(((RadioButton)Pole("marker_" + kopia + "_radioButton" + odpowiedz)).Checked));
            }
        }

        [Fact]
        public void Lustro_OdswiezaWyniki()
        {
            // One NB answer must also recompute the B, N and DeVore labels, not just move their
            // buttons.
            Tak("marker_NW_NB_radioButton1");
            Wynik("B", 0.64);
            Wynik("N", 1.5);
            Wynik("DeVore", 6.5);
        }

        [Fact]
        public void KN_HipoplazjaWlaczaGrupeIZmieniaWyniki()
        {
            Tak("marker_KN_radioButton3");
            Assert.True(Pole("groupBoxHipoplazja").Enabled);
            Wynik("NB", NBStart * Srednia);
            Wynik("DeVore", 0.105 * Srednia);
            Prawidlowa();
            Assert.False(Pole("groupBoxHipoplazja").Enabled);
            Wynik("NB", NBStart);
        }

        [Fact]
        public void Rasa_TylkoPrzyHipoplazji()
        {
            Tak("radioButtonRasaAfro");
            Wynik("NB", NBStart);
            Tak("marker_KN_radioButton3");
            Wynik("NB", NBStart * (0.618 / 0.088));
            Tak("radioButtonRasaKaukaska");
            Wynik("NB", NBStart * (0.618 / 0.005));
            Prawidlowa();
            Assert.True(((RadioButton)Pole("radioButtonRasaKaukaska")).Checked);
        }
    }
}
