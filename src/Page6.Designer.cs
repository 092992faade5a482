using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza16
{
    partial class Page6
    {
        private RadioButton marker_KKU_NB_radioButton1, marker_FK_NB_radioButton1, marker_KKR_NB_radioButton1,
            marker_NW_NB_radioButton1, marker_NW_NB_radioButton2, marker_HJ_NB_radioButton1, marker_HJ_NB_radioButton2,
            marker_OH_NB_radioButton1, marker_OH_NB_radioButton2, marker_MD_NB_radio1, marker_MD_NB_radio2;
        private RadioButton marker_KKU_B_radioButton1, marker_FK6_B_radioButton1, marker_FK5_B_radioButton1,
            marker_KKR_B_radioButton1, marker_IM_B_radioButton1, marker_Pie_B_radioButton1, marker_Pie_B_radioButton2,
            marker_OH_B_radioButton1, marker_OH_B_radioButton2, marker_HJ_B_radioButton1, marker_HJ_B_radioButton2,
            marker_MD_B_radioButton1, marker_MD_B_radioButton2;
        private RadioButton marker_KKU_N_radioButton1, marker_FK5_N_radioButton1, marker_KKR_N_radioButton1,
            marker_Pie_N_radioButton1, marker_Pie_N_radioButton2, marker_OH_N_radioButton1, marker_OH_N_radioButton2,
            marker_HJ_N_radioButton1, marker_HJ_N_radioButton2;
        private RadioButton marker_CUN_DeVore_radioButton1, marker_FK_DeVore_radioButton1, marker_VSD_DeVore_radioButton1,
            marker_DPL_DeVore_radioButton1, marker_Pie_DeVore_radioButton1, marker_Pie_DeVore_radioButton2,
            marker_WwO_DeVore_radioButton1, marker_HJ_DeVore_radioButton1, marker_HJ_DeVore_radioButton2,
            marker_NZT_DeVore_radioButton1;
        private RadioButton marker_KN_radioButton3, radioButtonRasaKaukaska, radioButtonRasaAfro;
        private GroupBox groupBoxHipoplazja;
        private Label labelWynikNB, labelWynikB, labelWynikN, labelWynikDeVore;

        private void InitializeComponent()
        {
            GroupBox grupaNB = new GroupBox { Text = "NB (Nicolaides)", Location = new Point(8, 8), Size = new Size(320, 206) };
            dodajPare(grupaNB, "krótka kość udowa", out this.marker_KKU_NB_radioButton1, out _, marker_KKU_NB_radioButton2_CheckedChanged);
            dodajPare(grupaNB, "fałd karkowy", out this.marker_FK_NB_radioButton1, out _, marker_FK_NB_radioButton2_CheckedChanged);
            dodajPare(grupaNB, "krótka kość ramienna", out this.marker_KKR_NB_radioButton1, out _, marker_KKR_NB_radioButton2_CheckedChanged);
            dodajPare(grupaNB, "pielektazja", out this.marker_NW_NB_radioButton1, out this.marker_NW_NB_radioButton2, marker_NW_NB_radioButton2_CheckedChanged, marker_NW_NB_radioButton1_CheckedChanged);
            dodajPare(grupaNB, "jelito hiperechogeniczne", out this.marker_HJ_NB_radioButton1, out this.marker_HJ_NB_radioButton2, marker_HJ_NB_radioButton2_CheckedChanged, marker_HJ_NB_radioButton1_CheckedChanged);
            dodajPare(grupaNB, "ognisko w sercu", out this.marker_OH_NB_radioButton1, out this.marker_OH_NB_radioButton2, marker_OH_NB_radioButton2_CheckedChanged, marker_OH_NB_radioButton1_CheckedChanged);
            dodajPare(grupaNB, "duża wada", out this.marker_MD_NB_radio1, out this.marker_MD_NB_radio2, marker_MD_NB_radio2_CheckedChanged, marker_MD_NB_radio1_CheckedChanged);
            this.labelWynikNB = new Label { Location = new Point(16, 218), AutoSize = true };

            GroupBox grupaB = new GroupBox { Text = "B (Benacerraf)", Location = new Point(336, 8), Size = new Size(320, 258) };
            dodajPare(grupaB, "krótka kość udowa", out this.marker_KKU_B_radioButton1, out _, marker_KKU_B_radioButton2_CheckedChanged);
            dodajPare(grupaB, "fałd karkowy ≥ 6 mm", out this.marker_FK6_B_radioButton1, out _, marker_FK6_B_radioButton2_CheckedChanged);
            dodajPare(grupaB, "fałd karkowy ≥ 5 mm", out this.marker_FK5_B_radioButton1, out _, marker_FK5_B_radioButton2_CheckedChanged);
            dodajPare(grupaB, "krótka kość ramienna", out this.marker_KKR_B_radioButton1, out _, marker_KKR_B_radioButton2_CheckedChanged);
            dodajPare(grupaB, "inny marker", out this.marker_IM_B_radioButton1, out _, marker_IM_B_radioButton2_CheckedChanged);
            dodajPare(grupaB, "pielektazja", out this.marker_Pie_B_radioButton1, out this.marker_Pie_B_radioButton2, marker_Pie_B_radioButton2_CheckedChanged);
            dodajPare(grupaB, "ognisko w sercu", out this.marker_OH_B_radioButton1, out this.marker_OH_B_radioButton2, marker_OH_B_radioButton2_CheckedChanged);
            dodajPare(grupaB, "jelito hiperechogeniczne", out this.marker_HJ_B_radioButton1, out this.marker_HJ_B_radioButton2, marker_HJ_B_radioButton2_CheckedChanged);
            dodajPare(grupaB, "duża wada", out this.marker_MD_B_radioButton1, out this.marker_MD_B_radioButton2, marker_MD_B_radioButton2_CheckedChanged);
            this.labelWynikB = new Label { Location = new Point(344, 270), AutoSize = true };

            GroupBox grupaN = new GroupBox { Text = "N (Nyberg)", Location = new Point(8, 244), Size = new Size(320, 180) };
            dodajPare(grupaN, "krótka kość udowa", out this.marker_KKU_N_radioButton1, out _, marker_KKU_N_radioButton2_CheckedChanged);
            dodajPare(grupaN, "fałd karkowy ≥ 5 mm", out this.marker_FK5_N_radioButton1, out _, marker_FK5_N_radioButton2_CheckedChanged);
            dodajPare(grupaN, "krótka kość ramienna", out this.marker_KKR_N_radioButton1, out _, marker_KKR_N_radioButton2_CheckedChanged);
            dodajPare(grupaN, "pielektazja", out this.marker_Pie_N_radioButton1, out this.marker_Pie_N_radioButton2, marker_Pie_N_radioButton2_CheckedChanged);
            dodajPare(grupaN, "ognisko w sercu", out this.marker_OH_N_radioButton1, out this.marker_OH_N_radioButton2, marker_OH_N_radioButton2_CheckedChanged);
            dodajPare(grupaN, "jelito hiperechogeniczne", out this.marker_HJ_N_radioButton1, out this.marker_HJ_N_radioButton2, marker_HJ_N_radioButton2_CheckedChanged);
            this.labelWynikN = new Label { Location = new Point(16, 428), AutoSize = true };

            GroupBox grupaDeVore = new GroupBox { Text = "DeVore", Location = new Point(336, 296), Size = new Size(320, 232) };
            dodajPare(grupaDeVore, "wada OUN", out this.marker_CUN_DeVore_radioButton1, out _, marker_CUN_DeVore_radioButton2_CheckedChanged);
            dodajPare(grupaDeVore, "fałd karkowy", out this.marker_FK_DeVore_radioButton1, out _, marker_FK_DeVore_radioButton2_CheckedChanged);
            dodajPare(grupaDeVore, "ubytek przegrody", out this.marker_VSD_DeVore_radioButton1, out _, marker_VSD_DeVore_radioButton2_CheckedChanged);
            dodajPare(grupaDeVore, "dysproporcja serca P/L", out this.marker_DPL_DeVore_radioButton1, out _, marker_DPL_DeVore_radioButton2_CheckedChanged);
            dodajPare(grupaDeVore, "pielektazja", out this.marker_Pie_DeVore_radioButton1, out this.marker_Pie_DeVore_radioButton2, marker_Pie_DeVore_radioButton2_CheckedChanged);
            dodajPare(grupaDeVore, "wysięk w osierdziu", out this.marker_WwO_DeVore_radioButton1, out _, marker_WwO_DeVore_radioButton2_CheckedChanged);
            dodajPare(grupaDeVore, "jelito hiperechogeniczne", out this.marker_HJ_DeVore_radioButton1, out this.marker_HJ_DeVore_radioButton2, marker_HJ_DeVore_radioButton2_CheckedChanged);
            dodajPare(grupaDeVore, "niedomykalność trójdzielnej", out this.marker_NZT_DeVore_radioButton1, out _, marker_NZT_DeVore_radioButton2_CheckedChanged);
            this.labelWynikDeVore = new Label { Location = new Point(344, 532), AutoSize = true };

            GroupBox grupaKN = new GroupBox { Text = "KN: kość nosowa", Location = new Point(664, 8), Size = new Size(200, 96) };
            RadioButton marker_KN_radioButton2 = new RadioButton { Text = "nie oceniano", Location = new Point(8, 44) };
            this.marker_KN_radioButton3 = new RadioButton { Text = "hipoplazja", Location = new Point(8, 68) };
            grupaKN.Controls.AddRange(new Control[] {
                new RadioButton { Text = "prawidłowa", Location = new Point(8, 20), Checked = true }, marker_KN_radioButton2, this.marker_KN_radioButton3 });

            this.groupBoxHipoplazja = new GroupBox { Text = "rasa", Location = new Point(664, 112), Size = new Size(200, 96), Enabled = false };
            this.radioButtonRasaKaukaska = new RadioButton { Text = "kaukaska", Location = new Point(8, 20) };
            this.radioButtonRasaAfro = new RadioButton { Text = "afrokaraibska", Location = new Point(8, 44) };
            RadioButton radioButtonRasaSrednia = new RadioButton { Text = "średnia", Location = new Point(8, 68), Checked = true };
            this.groupBoxHipoplazja.Controls.AddRange(new Control[] { this.radioButtonRasaKaukaska, this.radioButtonRasaAfro, radioButtonRasaSrednia });

            marker_KN_radioButton2.CheckedChanged += marker_KN_radioButton2_CheckedChanged;
            this.marker_KN_radioButton3.CheckedChanged += marker_KN_radioButton3_CheckedChanged;
            this.radioButtonRasaKaukaska.CheckedChanged += radioButtonRasaKaukaska_CheckedChanged;
            this.radioButtonRasaAfro.CheckedChanged += radioButtonRasaAfro_CheckedChanged;
            radioButtonRasaSrednia.CheckedChanged += radioButtonRasaSrednia_CheckedChanged;

            this.Controls.AddRange(new Control[] { grupaNB, grupaB, grupaN, grupaDeVore, grupaKN, this.groupBoxHipoplazja,
                this.labelWynikNB, this.labelWynikB, this.labelWynikN, this.labelWynikDeVore });
            this.Size = new Size(872, 560);
        }

        // A row: caption, then "tak" and "nie" in a Panel (one radio group); "nie" checked before wiring.
        private void dodajPare(GroupBox grupa, string podpis, out RadioButton tak, out RadioButton nie, EventHandler zmianaNie, EventHandler zmianaTak = null)
        {
            int y = 18 + grupa.Controls.Count / 2 * 26;
            tak = new RadioButton { Text = "tak", Location = new Point(0, 0), Width = 48 };
            nie = new RadioButton { Text = "nie", Location = new Point(50, 0), Width = 48, Checked = true };
            Panel para = new Panel { Location = new Point(214, y), Size = new Size(100, 24) };
            para.Controls.AddRange(new Control[] { tak, nie });
            grupa.Controls.Add(new Label { Text = podpis, Location = new Point(6, y + 5), AutoSize = true });
            grupa.Controls.Add(para);
            nie.CheckedChanged += zmianaNie;
            tak.CheckedChanged += zmianaTak;
        }
    }
}
