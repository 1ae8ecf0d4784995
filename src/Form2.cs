using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace DepositosWinApp
{
    public partial class Form2 : Form
    {

		private string algoritmoSelected;
		private DigitoService digitoService;
		private string strDigitosReservados;

        /*Ventana de carga masiva, la abre Form1 con el botón de Cálculo Masivo */
        public Form2(Form1 principal)
        {
            InitializeComponent();
			Owner=principal;
			digitoService=new DigitoService();
			strDigitosReservados = "5110";
        }

		/**
* Esta función maneja el evento del cambio de Algoritmo
* limpia los resultados anteriores y habilita la carga del archivo
* @return void
*/ 
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			algoritmoSelected=comboBox1.SelectedItem.ToString().Substring("Algoritmo Dortario ".Length);
			dataGridView1.Rows.Clear();
			buttonAbrir.Enabled=true;
		}

		private void buttonAbrir_Click(object sender, EventArgs e)
		{
			if(openFileDialog1.ShowDialog(this)==DialogResult.OK)
				calculaArchivo(openFileDialog1.FileName);
		}

		private void buttonGuardar_Click(object sender, EventArgs e)
		{
			if(saveFileDialog1.ShowDialog(this)==DialogResult.OK)
				guardaArchivo(saveFileDialog1.FileName);
		}

		/**
* Form1 muestra otra vez esta misma ventana, por eso al cerrarla solo se oculta
* @return void
*/ 
		private void Form2_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(e.CloseReason==CloseReason.UserClosing)
			{
				e.Cancel=true;
				Hide();
			}
		}

		/**
* Esta función lee el archivo, una referencia por línea (referencia,importe,fecha para 10, 11, 12 y 97)
* valida cada línea con su regla de negocio y calcula su dígito verificador con el Algoritmo seleccionado
* @param string ruta del archivo
* @return void
*/ 
		public void calculaArchivo(string ruta)
		{
			bool conImporte=new string[] {"10","11","12","97"}.Contains(algoritmoSelected);
			dataGridView1.Rows.Clear();
			foreach(string linea in File.ReadAllLines(ruta))
			{
				string[] campos=conImporte ? (linea+",,").Split(',') : new string[] {linea,"",""};
				string error=validaLinea(campos[0],campos[1],campos[2]);
				if(error.Length>0)
				{
					dataGridView1.Rows.Add(linea,"","",error);
					continue;
				}
				try{
					campos[1]=Convert.ToDouble(campos[1]).ToString("F2");
				}catch(FormatException){
					campos[1]="";
				}
				string[] resultado=calculaLinea(campos[0],campos[1],campos[2]);
				dataGridView1.Rows.Add(linea,resultado[0],resultado[1],"");
			}
		}

		/**
* Esta función escribe un renglón por línea: los datos de la línea, la referencia completa
* y el dígito verificador, o el mensaje de error
* @param string ruta del archivo
* @return void
*/ 
		public void guardaArchivo(string ruta)
		{
			StringBuilder salida=new StringBuilder();
			foreach(DataGridViewRow renglon in dataGridView1.Rows)
			{
				string error=renglon.Cells[3].Value.ToString();
				if(error.Length>0)
					salida.Append(renglon.Cells[0].Value).Append(',').Append(error).AppendLine();
				else
					salida.Append(renglon.Cells[0].Value).Append(',').Append(renglon.Cells[1].Value).Append(',').Append(renglon.Cells[2].Value).AppendLine();
			}
			File.WriteAllText(ruta,salida.ToString());
		}

		/**
* Esta función aplica las reglas de negocio del Algoritmo seleccionado
* @return string vacío si la línea es válida, si no el primer mensaje de error
*/ 
		public string validaLinea(string referencia, string importe, string fecha)
		{
			string[] reglas=null;
			switch (algoritmoSelected)
			{
				case "00":
					reglas=new string[] {digitoService.validaReferencia00(referencia,9)};
					break;
				case "01":
					reglas=new string[] {digitoService.validaReferencia01(referencia)};
					break;
				case "04":
					reglas=new string[] {digitoService.validaReferencia00(referencia,18)};
					break;
				case "07":
					reglas=new string[] {digitoService.validaReferencia00(referencia,19)};
					break;
				case "10":
					reglas=new string[] {digitoService.validaReferencia10(referencia,12),digitoService.validaMonto(importe),digitoService.validaFechaAncla10(fecha)};
					break;
				case "11":
					reglas=new string[] {digitoService.validaReferencia10(referencia,12),digitoService.validaMonto(importe),digitoService.validaFechaAncla(fecha)};
					break;
				case "12":
					reglas=new string[] {digitoService.validaReferencia10(referencia,6),digitoService.validaMonto(importe),digitoService.validaFechaAncla(fecha)};
					break;
				case "30":
					reglas=new string[] {digitoService.validaReferencia30("30",referencia,19)};
					break;
				case "31":
					reglas=new string[] {digitoService.validaReferencia30("31",referencia,13)};
					break;
				case "36":
					reglas=new string[] {digitoService.validaReferencia30("36",referencia,19)};
					break;
				case "37":
					reglas=new string[] {digitoService.validaReferencia30("37",referencia,18)};
					break;
				case "97":
					reglas=new string[] {digitoService.validaReferencia97(referencia),digitoService.validaMonto(importe),digitoService.validaFecha97(fecha)};
					break;
			}
			return reglas.FirstOrDefault(regla => regla.Length>0) ?? "";
		}

		/**
* Esta función calcula el dígito verificador como lo hace Form1 con el botón calcular
* @return string[] referencia completa y dígito(s) verificador(es)
*/ 
		public string[] calculaLinea(string reference, string importe, string fecha)
		{
			string retVal="";
			switch (algoritmoSelected)
			{
				case "00":
				case "01":
				case "07":
					retVal=digitoService.getAlgoritmo00(reference);
					break;
				case "04":
					retVal=digitoService.getAlgoritmo04(reference);
					break;
				case "10":
					retVal=digitoService.getAlgoritmo10(reference,importe,fecha);
					break;
				case "11":
					retVal=digitoService.getAlgoritmo11(reference,importe,fecha);
					break;
				case "12":
					retVal=digitoService.getAlgoritmo12(strDigitosReservados+reference,importe,fecha);
					return new string[] {reference.ToUpper()+retVal,retVal.Substring(retVal.Length-2,2)};
				case "30":
				case "36":
					retVal=digitoService.getAlgoritmo00(digitoService.convertReferenceToNumeric(reference));
					break;
				case "37":
					retVal=digitoService.getAlgoritmo04(digitoService.convertReferenceToNumeric(reference));
					break;
				case "97":
					string[] results=digitoService.getAlgoritmo97(reference,importe,fecha).Split('*');
					return new string[] {results[0].ToUpper()+results[1],results[1]};
			}
			return new string[] {reference.ToUpper()+retVal,retVal};
		}
    }
}
