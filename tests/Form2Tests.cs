/*
 * Runs Form2's bulk calculation by writing lines to a temporary file and calling calculaArchivo
 * directly, then reads the four grid columns of each row back. The Form1 passed in only serves as
 * owner and is never shown. The file dialogs are skipped by calling calculaArchivo and
 * guardaArchivo with paths.
 */
using System.IO;
using System.Windows.Forms;
using DepositosWinApp;
using Xunit;

namespace DepositosWinApp.Tests
{
    public class Form2Tests
    {
        /// <summary>
        /// The index is set first because Form2's SelectedIndexChanged handler takes the algorithm
        /// code from the item text and clears the grid, and calculaArchivo then reads that code.
        /// The temp file can be deleted at once, since every line has already been read into the
        /// grid. The same grid is returned on each call.
        /// </summary>
        private static DataGridView CalculaArchivo(Form2 masivo, int algoritmo, params string[] lineas)
        {
            string archivo = Path.GetTempFileName();
            File.WriteAllLines(archivo, lineas);
            Form1Tests.Control<ComboBox>(masivo, "comboBox1").SelectedIndex = algoritmo;
            masivo.calculaArchivo(archivo);
            File.Delete(archivo);
            return Form1Tests.Control<DataGridView>(masivo, "dataGridView1");
        }

        private static string[] Renglon(DataGridView resultados, int indice)
        {
            // Cells hold the strings given to Rows.Add: the raw line, the full reference, the
            // check digits and the message. Rows that calculated have an empty message.
            DataGridViewCellCollection celdas = resultados.Rows[indice].Cells;
            return new[] { (string)celdas[0].Value, (string)celdas[1].Value, (string)celdas[2].Value, (string)celdas[3].Value };
        }

        [Fact]
        public void ElArchivoDaLoMismoQueForm1YSeGuarda()
        {
            using (Form1 forma = new Form1())
            using (Form2 masivo = new Form2(forma))
            {
                // los mismos resultados que Form1 muestra en Form1Tests
                DataGridView resultados = CalculaArchivo(masivo, 0, "12345");
                Assert.Equal(new[] { "12345", "123455", "5", "" }, Renglon(resultados, 0));

                // el importe 1500.5 se toma como 1500.50, igual que en Form1
                resultados = CalculaArchivo(masivo, 4, "123456789012,1500.5,15/03/2024");
                Assert.Equal(new[] { "123456789012,1500.5,15/03/2024", "12345678901237961236", "37961236", "" }, Renglon(resultados, 0));

                string salida = Path.GetTempFileName();
                masivo.guardaArchivo(salida);
                // guardaArchivo writes the raw line, full reference and digits joined by commas;
                // an error row would be written as the line and its message instead.
                Assert.Equal(new[] { "123456789012,1500.5,15/03/2024,12345678901237961236,37961236" }, File.ReadAllLines(salida));
                File.Delete(salida);
            }
        }

        [Fact]
        public void CadaLineaInvalidaLlevaElMensajeDeSuReglaYLasDemasSeCalculan()
        {
            using (Form1 forma = new Form1())
            using (Form2 masivo = new Form2(forma))
            {
                // Each of the first six lines breaks a single rule of algorithm 10, and the last
                // line is valid. validaLinea returns the first non-empty message, so each row
                // shows only that rule's text.
                DataGridView resultados = CalculaArchivo(masivo, 4,
                    "123456789012,,15/03/2024",
                    "12345678901A,100.00,15/03/2024",
                    "1234567890123,100.00,15/03/2024",
                    "12345678901,100.00,15/03/2024",
                    "123456789012,100.00,31/12/2013",
                    "123456789012,10a.00,15/03/2024",
                    "123456789012,1500.50,15/03/2024");
                Assert.Equal("EL CAMPO VIENE VACIO", Renglon(resultados, 0)[3]);
                Assert.Equal("Caracteres inválidos, solo números", Renglon(resultados, 1)[3]);
                Assert.Equal("Referencia no debe de ser mayor a 12 dígitos", Renglon(resultados, 2)[3]);
                Assert.Equal("Referencia no debe de ser menor a 12 dígitos", Renglon(resultados, 3)[3]);
                Assert.Equal("Error: la fecha mínima permitida es 01/01/2014", Renglon(resultados, 4)[3]);
                Assert.Equal("Monto erroneo, validarlo", Renglon(resultados, 5)[3]);
                Assert.Equal(new[] { "12345678901237961236", "37961236", "" }, new[] { Renglon(resultados, 6)[1], Renglon(resultados, 6)[2], Renglon(resultados, 6)[3] });

                resultados = CalculaArchivo(masivo, 8, "GODE561231GR", "GODE561331GR8", "GODE561231GR8");
                Assert.Equal("RFC no puede se menor ni mayor a 13 caracteres", Renglon(resultados, 0)[3]);
                Assert.Equal("Error en la fecha, verificar", Renglon(resultados, 1)[3]);
                // calculaLinea has no case for 31, so the full reference is the upper-cased input
                // with nothing appended, and the digits column stays empty.
                Assert.Equal(new[] { "GODE561231GR8", "GODE561231GR8", "", "" }, Renglon(resultados, 2));

                resultados = CalculaArchivo(masivo, 11, "ABC-123,1500.50,15/03/2026", "ZZ9,10.00,01/02/2026");
                Assert.Equal("LA REFERENCIA SOLO PUEDE SER ALFANUMERICA", Renglon(resultados, 0)[3]);
                Assert.Equal(new[] { "ZZ948677213", "13", "" }, new[] { Renglon(resultados, 1)[1], Renglon(resultados, 1)[2], Renglon(resultados, 1)[3] });
            }
        }
    }
}
