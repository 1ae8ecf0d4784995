/*
 * Drives Form1 the way a user would: it finds controls by name, sets their values and clicks
 * buttons, then checks the boxes, labels and owned windows the form updates. Each test builds its
 * own Form1 inside using, shows it and disposes it at the end, so no test sees state left by
 * another. The assembly attribute below makes xUnit run all test classes one after another, so the
 * forms built here and in Form2Tests never run at the same time.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DepositosWinApp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DepositosWinApp.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Searches the whole control tree, so controls nested in group boxes are found too. It
        /// throws if no control has that name, because it indexes an empty array, and it also
        /// throws if the match is of another type. Form2Tests reuses it, which is why it is
        /// internal.
        /// </summary>
        internal static T Control<T>(Form forma, string nombre) where T : Control
        {
            return (T)forma.Controls.Find(nombre, true)[0];
        }

        // Índices del combo: 0=00 1=01 2=04 3=07 4=10 5=11 6=12 7=30 8=31 9=36 10=37 11=97.
        // Calculados a mano:
        // 00, 12345: de derecha a izquierda 5*2=10->1+0=1, 4*1=4, 3*2=6, 2*1=2, 1*2=2; suma 15; 10-5 = 5.
        // 10, 123456789012, 1500.50, 15/03/2024: fecha (2024-2014)*372+(3-1)*31+(15-1) = 3796;
        //   importe 0,5,0,0,5,1 por 7,3,1,7,3,1 = 31 -> 1; "123456789012"+"3796"+"1"+"2" por 11,13,17,19,23
        //   desde la derecha suma 1296; 1296 % 97 + 1 = 36; dígitos 3796 1 2 36.
        // 30, fecha 240315 y referencia ABC: 240315ABC -> 240315123 (A=1, B=2, C=3); por 2,1 desde la
        //   derecha 6+2+2+5+2+3+0+4+4 = 28; 10-8 = 2.
        [Theory]
        [InlineData(0, "12345", "", "", "123455", "5")]
        [InlineData(1, "123456789", "", "", "1234567897", "7")]
        [InlineData(2, "12345", "", "", "1234510", "10")]
        [InlineData(3, "9876543210", "", "", "98765432103", "3")]
        [InlineData(4, "123456789012", "1500.5", "15/03/2024", "12345678901237961236", "37961236")]
        [InlineData(5, "123456789012", "1500.50", "15/03/2024", "12345678901241681280", "41681280")]
        [InlineData(6, "123456", "99.99", "28/02/2025", "12345645222241", "41")]
        [InlineData(7, "ABC", "", "240315", "240315ABC2", "2")]
        [InlineData(8, "GODE561231GR8", "", "", "GODE561231GR8", "")]
        [InlineData(9, "abc123", "", "", "ABC1232", "2")]
        [InlineData(10, "XYZ987", "", "", "XYZ98794", "94")]
        [InlineData(11, "abc123", "250", "01/02/2025", "ABC12344951232", "32")]
        public void CalcularDaLaReferenciaCompletaYSusDigitos(int algoritmo, string referencia, string importe, string fecha, string completa, string digitos)
        {
            using (Form1 forma = new Form1())
            {
                // Show makes the form and its buttons visible. PerformClick below raises Click
                // only when the button can be selected, which needs the button to be visible and
                // enabled.
                forma.Show();
                // Setting SelectedIndex from code raises SelectedIndexChanged just as picking from
                // the list would, and it is set before the text boxes are filled.
                Control<ComboBox>(forma, "comboBox1").SelectedIndex = algoritmo;
                Control<TextBox>(forma, "textReferencia").Text = referencia;
                Control<TextBox>(forma, "textImporte").Text = importe;
                Control<TextBox>(forma, "textFecha").Text = fecha;
                Control<Button>(forma, "calcular").PerformClick();

                Assert.Equal(completa, Control<TextBox>(forma, "textReferenciaRes").Text);
                Assert.Equal(digitos, Control<TextBox>(forma, "textDigito").Text);
            }
        }

        [Fact]
        public void ElegirAlgoritmoCambiaDescripcionCamposYLongitud()
        {
            // algoritmo, inicio de la descripción, longitud máxima, importe visible, fecha visible;
            // en este orden cada caso oculta o muestra lo que dejó el anterior
            object[][] casos = {
                new object[] { 4, "Referencia obligatoria de 20 dígitos", 12, true, true },
                new object[] { 0, "Referencia de 2 dígitos mínimo, 10 dígitos máximo", 9, false, false },
                new object[] { 11, "Referencia de 9 dígitos mínimo", 27, true, true },
                new object[] { 7, "Referencia de 7 dígitos mínimo", 13, false, true },
                new object[] { 6, "Referencia de 14 dígitos obligatorios", 6, true, true },
            };
            using (Form1 forma = new Form1())
            {
                // Without Show, the Visible property of each box would read false whatever the
                // form set, because a control reports visible only when its parents are visible.
                forma.Show();
                foreach (object[] caso in casos)
                {
                    Control<ComboBox>(forma, "comboBox1").SelectedIndex = (int)caso[0];

                    Assert.StartsWith((string)caso[1], Control<Label>(forma, "labelDescripcion").Text);
                    // caso[2] is a boxed int, so this compares objects; boxed ints are equal by
                    // value, so 12 matches a MaxLength of 12.
                    Assert.Equal(caso[2], Control<TextBox>(forma, "textReferencia").MaxLength);
                    Assert.Equal(caso[3], Control<TextBox>(forma, "textImporte").Visible);
                    Assert.Equal(caso[4], Control<TextBox>(forma, "textFecha").Visible);
                }
            }
        }

        [Fact]
        public void CalculoMasivoMuestraLaMismaVentanaDespuesDeCerrarla()
        {
            using (Form1 forma = new Form1())
            {
                forma.Show();
                Button boton = Control<Button>(forma, "calculoMasivo");
                boton.PerformClick();
                Form2 masivo = (Form2)Assert.Single(forma.OwnedForms);
                Assert.True(masivo.Visible);

                // Close from code reports CloseReason.UserClosing, so Form2's FormClosing handler
                // cancels it and only hides the window. That is why the second click can show the
                // same instance that Assert.Same checks.
                masivo.Close();
                Assert.False(masivo.Visible);
                boton.PerformClick();

                Assert.Same(masivo, Assert.Single(forma.OwnedForms));
                Assert.True(masivo.Visible);
            }
        }

        [Fact]
        public void LaAyudaJuntoAlProgramaTieneLaPaginaDeCadaAlgoritmo()
        {
            string ayuda = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(Form1).Assembly.CodeBase).LocalPath), "DigitoVerificador.chm");
            // Decoding as ASCII lets the page paths be found as plain text among the file's bytes.
            string contenido = Encoding.ASCII.GetString(File.ReadAllBytes(ayuda));
            foreach (string algoritmo in new[] { "00", "01", "04", "07", "10", "11", "12", "30", "31", "36", "37" })
                Assert.Contains("/Algoritmo" + algoritmo + ".htm", contenido);
            Assert.Contains("/index.htm", contenido);
        }
    }
}
