/*
 * Runs the main window that computes check digits for payment references. The user picks an
 * algorithm in comboBox1, types a reference and, for some algorithms, an amount and a date, then
 * presses Calcular. comboBox1_SelectedIndexChanged stores the choice in algoritmoSelected, shows
 * or hides the amount and date controls, and sets the reference length limit; every later handler
 * switches on that code. calcular_Click first runs validaCampos, which applies the presence,
 * length and date rules for the chosen algorithm and then validaReferencia's character rules. Only
 * then does it call the matching DigitoService method and write the full reference and check
 * digits to the result boxes. Leave handlers on the amount and date boxes reformat and check input
 * as the user moves between fields, and two buttons open a bulk-calculation window and a help
 * file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DepositosWinApp.Properties;

namespace DepositosWinApp
{
    public partial class Form1 : Form
    {

		/// <summary>
		/// Today's date, set on Load. showAlgoritmo10 copies it into textFecha as the default date.
		/// calcular_Click declares a local of the same name, so inside that method the local is
		/// used, not this field.
		/// </summary>
		private DateTime fecha;
		/// <summary>
		/// Two-digit code of the chosen algorithm, such as "00" or "10". It is null until the first
		/// combo selection, which is why Calcular starts disabled, the reference box starts
		/// read-only and the date controls start hidden: calcular_Click, the calendar and the
		/// validation handlers all switch on this value.
		/// </summary>
		private string algoritmoSelected;
		private int longMax;
		/// <summary>
		/// Does the actual digit computations; created once in the constructor and reused for every
		/// calculation.
		/// </summary>
		private DigitoService digitoService;
		private System.Collections.ArrayList algorithmTexts;
		/// <summary>
		/// Fixed prefix that calcular_Click puts in front of the reference for algorithm 12 before
		/// calling getAlgoritmo12. It goes into the calculation input only and never appears in the
		/// displayed reference.
		/// </summary>
		private string strDigitosReservados;
        /*Cambio para lllamar a ventana de carga masiva */
        Form2 cargaMasiva;
        public Form1()
        {
            // Must run before InitializeVars, because InitializeVars adds items to comboBox1,
            // which is created here.
            InitializeComponent();
			digitoService=new DigitoService();

			InitializeVars();

        }


		public void InitializeVars()
		{
			algorithmTexts=new System.Collections.ArrayList();
			algorithmTexts.Add("Referencia de 2 dígitos mínimo, 10 dígitos máximo\n(de 1 a 9 dígitos para número de contrato + 1 dígito verificador)");
			algorithmTexts.Add("Referencia obligatoria de 20 dígitos (12 para el número de contrato +\n8 dígitos verificadores construidos con base al número de contrato,\nel monto y la fecha de vencimiento). Este algoritmo adicionalmente presenta un campo\npara agregar alguna otra Referencia ó Concepto de 30 caracteres alfanuméricos\nobligatorios, y no se realizan validaciones sobre el contenido del mismo.");
			algorithmTexts.Add("Referencia de 10 dígitos obligatorios\n(9 dígitos para número de contrato + 1 dígito verificador)");
			algorithmTexts.Add("Referencia obligatoria de 20 dígitos (12 para el número de contrato +\n8 dígitos verificadores construidos con base al número de contrato,\nel monto y la fecha de vencimiento)");
			// The item texts matter: comboBox1_SelectedIndexChanged finds the algorithm by
			// searching each text for its two-digit code, so a new item must not contain another
			// item's code.
			comboBox1.Items.AddRange(new object[] {
            "Algoritmo Dortario 00",
            "Algoritmo Dortario 01",
            "Algoritmo Dortario 04",
            "Algoritmo Dortario 07",
            "Algoritmo Dortario 10",
            "Algoritmo Dortario 11",
            "Algoritmo Dortario 12",
            "Algoritmo Dortario 30",
            "Algoritmo Dortario 31",
            "Algoritmo Dortario 36",
            "Algoritmo Dortario 37",
            "Algoritmo Dortario 97"});
			strDigitosReservados = "5110";
		}

        private void Form1_Load(object sender, EventArgs e)
        {
            // Starts with the amount and date controls hidden; only the algorithms that need them
            // show them again when selected.
            hideAlgoritmo10();

			// Set before any algorithm can be chosen, so showAlgoritmo10 has a value to copy into
			// textFecha.
			fecha= DateTime.Today;

			// Writes the working directory to the console.
			Console.WriteLine("Path "+Directory.GetCurrentDirectory());
        }
		/**
* Esta función oculta todos los Componentes en
* la Forma que pertenecen al Algoritmo10
*
* @return void
*/ 
		public void hideAlgoritmo10(){
			// Also hides calendario, so a calendar left open is closed on every algorithm change,
			// because each branch of the combo handler calls this first.
			labelImporte.Visible=false;
			labelFecha.Visible=false;
			textImporte.Visible=false;
			textFecha.Visible=false;
			calendario.Visible=false;
			buttonFecha.Visible=false;
		}
		/**
* Esta función hace visible todos los Componentes en
* la Forma que pertenecen al Algoritmo10
*
* @return void
*/ 
		public void showAlgoritmo10(){
			// Leaves calendario hidden; buttonFecha_Click shows it only on demand.
			labelImporte.Visible=true;
			labelFecha.Visible=true;
			textImporte.Visible=true;
			textFecha.Visible=true;
			buttonFecha.Visible=true;
			// Replaces any typed date with today's date in the current culture's short format.
			// validaFecha and DateTime.TryParse later read it back.
			textFecha.Text=fecha.ToShortDateString();	
			textReferencia.Visible=true;	
		}

		/// <summary>
		/// Shows only the date box and its button, with no amount field. The box is cleared because
		/// algorithm 30 expects a six-character AAMMDD value, typed or filled from the calendar,
		/// rather than the default short date.
		/// </summary>
		public void showAlgoritmo30(){
			
			buttonFecha.Visible=true;
			textFecha.Visible=true;
			textFecha.Text="";
		}
		/**
* Esta función maneja el evento del cambio de Algoritmo
* cuando el cliente cambia el Algoritmo cambian los mensajes, validaciones y longitudes máximas en campos.
* @return void
*/ 
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Stays empty if no branch matches, which leaves the description label blank. The
			// branches are tried in order and match by substring: "Algoritmo Dortario 31" contains
			// none of 00, 10, 01, 11, 04, 07 or 30, so it reaches the 31 branch.
			string descripcion="";
			if(comboBox1.SelectedItem.ToString().IndexOf("00")>-1){
				hideAlgoritmo10();
				descripcion="Referencia de 2 dígitos mínimo, 10 dígitos máximo\n(de 1 a 9 dígitos base + 1 dígito verificador)";
				algoritmoSelected="00";
				// MaxLength only caps the typed base number. Check digits are appended later, so 9
				// typed digits plus 1 check digit give the 10-digit reference.
				textReferencia.MaxLength = 9; 
			}else
				if(comboBox1.SelectedItem.ToString().IndexOf("10")>-1){
					hideAlgoritmo10();
					// Calling hideAlgoritmo10 first resets every optional control, including
					// closing the calendar, before the amount and date set is shown.
					showAlgoritmo10();
					descripcion="Referencia obligatoria de 20 dígitos (12 para el número de contrato +\n8 dígitos verificadores construidos con base al número de contrato,\nel monto y la fecha de vencimiento). Este algoritmo adicionalmente presenta un campo\npara agregar alguna otra Referencia ó Concepto de 30 caracteres alfanuméricos\nobligatorios, y no se realizan validaciones sobre el contenido del mismo.";
					algoritmoSelected="10";
					// Combined with validaCampos's minimum of 12, this makes the contract number
					// exactly 12 digits.
					textReferencia.MaxLength = 12; 
				}
			else if(comboBox1.SelectedItem.ToString().IndexOf("01")>-1){
				hideAlgoritmo10();
				descripcion="Referencia de 10 dígitos obligatorios\n(9 dígitos base + 1 dígito verificador)";
				algoritmoSelected="01";
				// Combined with validaCampos's minimum of 9, this makes the base exactly 9
				// characters.
				textReferencia.MaxLength = 9; 
			}else
				if(comboBox1.SelectedItem.ToString().IndexOf("11")>-1){
					hideAlgoritmo10();
					showAlgoritmo10();
					descripcion="Referencia obligatoria de 20 dígitos (12 para el número de contrato +\n8 dígitos verificadores construidos con base al número de contrato,\nel monto y la fecha de vencimiento)";
					algoritmoSelected="11";
					textReferencia.MaxLength = 12; 
				}
			else if(comboBox1.SelectedItem.ToString().IndexOf("04")>-1){
				hideAlgoritmo10();
				descripcion="Referencia de 3 dígitos mínimo, 20 dígitos máximo (de 1 a 18 dígitos \nbase + 2 dígitos verificadores)";
				algoritmoSelected="04";
				textReferencia.MaxLength = 18; 

			}else if(comboBox1.SelectedItem.ToString().IndexOf("07")>-1){
				hideAlgoritmo10();
				descripcion="Referencia de 2 dígitos mínimo, 20 dígitos máximo (de 1 a 19 dígitos \nbase + 1 dígito verificador)";
				algoritmoSelected="07";
				textReferencia.MaxLength = 19; 

			}else if(comboBox1.SelectedItem.ToString().IndexOf("30")>-1){
				hideAlgoritmo10();
				// After everything is hidden, only the date box and its button come back for this
				// algorithm.
				showAlgoritmo30();
				descripcion="Referencia de 7 dígitos mínimo, 20 caracteres alfanuméricos máximo \n(6 dígitos obligatorios para fecha con formato AAMMDD + de 0 a 13 \ncaracteres alfanuméricos + 1 dígito verificador)";
				algoritmoSelected="30";
				// The typed part is combined with the 6-character date from textFecha and 1 check
				// digit: 6 + 13 + 1 = 20 characters at most.
				textReferencia.MaxLength = 13; 

			}else if(comboBox1.SelectedItem.ToString().IndexOf("31")>-1){
				hideAlgoritmo10();
				descripcion="Referencia de 13 caracteres obligatorios (RFC de persona física en formato \nAAAAaammddHHD)";
				algoritmoSelected="31";
				// 13 is the exact RFC length that validaReferencia enforces.
				textReferencia.MaxLength = 13; 

			}else if(comboBox1.SelectedItem.ToString().IndexOf("36")>-1){
				hideAlgoritmo10();
				descripcion="Referencia de 2 dígitos mínimo, 20 dígitos máximo (de 1 a 19 caracteres alfanuméricos \n+ 1 dígito verificador)";
				algoritmoSelected="36";
				textReferencia.MaxLength = 19; 

			}else if(comboBox1.SelectedItem.ToString().IndexOf("37")>-1){
				hideAlgoritmo10();
				descripcion="Referencia de 3 dígitos mímimo, 20 dígitos máximo (de 1 a 18 caracteres alfanuméricos \n + 2 dígitos verificadores)";
				algoritmoSelected="37";
				textReferencia.MaxLength = 18; 

			}
			else if(comboBox1.SelectedItem.ToString().IndexOf("12")>-1){
				hideAlgoritmo10();
				showAlgoritmo10();
				descripcion="Referencia de 14 dígitos obligatorios (6 dígitos para el número de contrato +\n4 dígitos de la fecha límite de pago en su forma condensada +\n1 dígito del importe en su forma condensada + 2 dígitos verificadores)";
				algoritmoSelected="12";
				// Only the 6-digit contract number is typed. The date, amount and check digits are
				// added from the result of getAlgoritmo12.
				textReferencia.MaxLength = 6; 

			}else if(comboBox1.SelectedItem.ToString().IndexOf("97")>-1){
				// Uses the same amount and date inputs that algorithm 10 shows.
				showAlgoritmo10();
				descripcion="Referencia de 9 dígitos mínimo, 34 dígitos máximo (de 1 a 26 dígitos máximo para la \nreferencia del cliente* + 4 dígitos de la fecha de vencimiento condensada \n+ 1 dígito de la forma condensada del importe + constante 2 \n+ 2 dígitos verificadores de la línea de pago).";
				algoritmoSelected="97";
				textReferencia.MaxLength = 27; 

			}


			labelDescripcion.Text=descripcion;



			// Clears the inputs and previous results so output computed under one algorithm is not
			// left beside another algorithm's rules.
			textReferencia.Text="";
			textImporte.Text="";
			textReferenciaRes.Text="";
			textDigito.Text="";
			// Reference input and the Calcular button are unlocked only here, once
			// algoritmoSelected holds a code.
			textReferencia.ReadOnly=false;
			calcular.Enabled=true;
        }


		/**
* Esta función maneja el evento del botón de Fecha
* Si presiona el botón de fecha (datepicker) se hace visible
* un control de calendario
* @return void
*/ 
		private void buttonFecha_Click(object sender,EventArgs e){
			// The calendar is docked to fill groupBox2, so it covers the other data fields until a
			// date is picked.
			calendario.Visible=true;
		}

		/**
* Esta función maneja el evento en el calendario
* Indica que sucede si se elige una fecha en el clendario dependiendo del Algoritmo
* @return void
*/ 
		private void calendario_DateSelected(object sender, DateRangeEventArgs	e){
			// Algorithm 30 needs the date as AAMMDD text. Every other algorithm takes the
			// culture's short date, which its DateTime.TryParse checks accept.
			if(algoritmoSelected.Equals("30")){


				// Each part starts as an unpadded string and is then trimmed or padded. For
				// example, 5 March 2024 gives year 2024 → 24, month 3 → 03 and day 5 → 05, so
				// textFecha becomes 240305. MinDate is 2013, so the year here always has four
				// digits.
				string year= ""+e.Start.Year;
				string month=""+e.Start.Month;
				string day=""+e.Start.Day;
				if(year.Length==4)
					year=year.Substring(2,2);
				if(month.Length==1)
					month="0"+month;
				if(day.Length==1)
					day="0"+day;



				textFecha.Text=year+month+day;
			}else{
				textFecha.Text=e.Start.ToShortDateString();
			}
			// Hides the calendar again so the fields under it can be reached.
			calendario.Visible=false;
		}


		/**
* Esta función maneja el evento del botón calcular
* El algoritmo que se aplica depende de la selección del combobox
* Se pasan los parámetros necesarios para realizar el cálculo del dígito verificador
* @return void
*/ 
		private void calcular_Click(object sender, EventArgs e){
			// validaCampos shows its own message and sets focus on failure, so this handler only
			// needs to stop.
			bool valido=validaCampos();

			if(!valido)
				return;

			if(valido)
			{
				StringBuilder finalRef = new StringBuilder();
				string[] results=null;
				// reference is the text that gets displayed. reference2 is the digits-only form
				// sent to DigitoService for the alphanumeric algorithms 30, 36 and 37.
				string reference=textReferencia.Text;
				string reference2=textReferencia.Text;
				StringBuilder refBuild=new StringBuilder();
				string importe="";
				string fecha="";
				string retVal = "";

				// Each case prepares the inputs for one DigitoService method and leaves its result
				// in retVal. The display step after the switch builds the full reference from that
				// result.
				switch (algoritmoSelected)
				{
					case "00":
						retVal=digitoService.getAlgoritmo00(reference);
						break;
					case "10":
						try{
							// Normalizes the amount to two decimals both for the calculation and
							// in the box. For example, 1500 becomes 1500.00 under a culture that
							// uses a period as decimal separator. If parsing fails, the box is
							// emptied and an empty amount is passed on.
							textImporte.Text=Convert.ToDouble(textImporte.Text).ToString("F2");
						}catch(FormatException exFormat){
							textImporte.Text="";
						}
						importe=textImporte.Text;
						// This fecha is the method's local, taken from textFecha, not the form
						// field.
						fecha=textFecha.Text;
						retVal=digitoService.getAlgoritmo10(reference,importe,fecha);
						break;
					case "11":
						try{
							textImporte.Text=Convert.ToDouble(textImporte.Text).ToString("F2");
						}catch(FormatException exFormat){
							textImporte.Text="";
						}
						importe=textImporte.Text;
						fecha=textFecha.Text;
						retVal=digitoService.getAlgoritmo11(reference,importe,fecha);
						break;
					case "01":
						// Algorithms 01 and 07 use the same routine as 00; they differ only in
						// length limits and validation.
						retVal=digitoService.getAlgoritmo00(reference);
						break;
					case "07":
						retVal=digitoService.getAlgoritmo00(reference);
						break;
					case "04":
						retVal=digitoService.getAlgoritmo04(reference);
						break;
					case "30":
                        // Prepends the AAMMDD date so the check digit covers both date and
                        // reference. For example, date 240305 and reference AB1 give 240305AB1,
                        // which becomes 240305121 for the calculation, while the displayed
                        // reference keeps the letters.
                        finalRef.Append(textFecha.Text).Append(reference);
						reference=finalRef.ToString();
						reference2=convertReferenceToNumeric(reference);
						retVal=digitoService.getAlgoritmo00(reference2);
						break;
					case "31":
						break;
					case "36":
						reference2=convertReferenceToNumeric(reference);
						retVal=digitoService.getAlgoritmo00(reference2);
						break;
					case "37":
						reference2=convertReferenceToNumeric(reference);
						retVal=digitoService.getAlgoritmo04(reference2);
						break;
					case "12":
						try{
							textImporte.Text=Convert.ToDouble(textImporte.Text).ToString("F2");
						}catch(FormatException exFormat){
							textImporte.Text="";
						}
						importe=textImporte.Text;
						fecha=textFecha.Text;
						// The prefix is part of the calculation input only; the display step below
						// appends retVal to the bare typed reference.
						refBuild.Append(strDigitosReservados).Append(reference);
						retVal=digitoService.getAlgoritmo12(refBuild.ToString(),importe,fecha);
						break;
					case "97":
						try
						{
							textImporte.Text=Convert.ToDouble(textImporte.Text).ToString("F2");
						}
						catch(FormatException exFormat){
							textImporte.Text="";
						}
						importe=textImporte.Text;
						fecha=textFecha.Text;
                        
                        retVal = digitoService.getAlgoritmo97(reference,importe,fecha);
						// getAlgoritmo97's result is split at '*' into the reference part and the
						// check digits. The display step reads results[0] and results[1], so that
						// result has to contain a '*'.
						results=retVal.Split('*');
						break;


				}

                // Reset here because algorithm 30 used finalRef above to build its input.
                finalRef = new StringBuilder();
				if(algoritmoSelected.Equals("97"))
				{
                    // For 97, the displayed reference comes from the first part of the service's
                    // result rather than from the typed text.
                    finalRef.Append(results[0].ToUpper());
                    finalRef.Append(results[1]);
                    textReferenciaRes.Text = finalRef.ToString();
					textDigito.Text=results[1];
				}
                else if (algoritmoSelected.Equals("12"))
                {
                    // Here retVal holds more than the check digits. Only its last two characters
                    // go to the digit box, while the whole of it is appended to the reference. It
                    // needs at least two characters for Substring to succeed.
                    textDigito.Text = retVal.Substring(retVal.Length-2,2);
                    reference = reference.ToUpper();
                    finalRef.Append(reference);
                    finalRef.Append(retVal);
                    textReferenciaRes.Text = finalRef.ToString();
                 
                }
                else
                {

                    // Default path: the uppercased input followed by retVal. For algorithm 30,
                    // reference already carries the date prefix.
                    reference = reference.ToUpper();
                    finalRef.Append(reference);
                    finalRef.Append(retVal);
                    textReferenciaRes.Text = finalRef.ToString();
                    textDigito.Text = retVal;

                }
			}
		}

		/**
* Para algoritmos 30 31 36 37 se conceptualiza la referencia ahora como Alfanumérica obteniendo su código ASCII
* @param string reference 
* @return string numérica
*/ 

		public string convertReferenceToNumeric(string reference){
            // Letters become the digits 1 to 9 in a cycle starting at A, using (code − 65) % 9 +
            // 1. So A → 1, I → 9, J → 1 and Z → 25 % 9 + 1 = 8. Every other character, including
            // digits, is copied unchanged.
            StringBuilder resultVal=new StringBuilder();
			// Uppercasing first makes lowercase letters map the same way as capitals. Characters
			// that are still outside A–Z after uppercasing pass through as they are.
			reference=reference.ToUpper();
			for(int i=0;i<reference.Length;i++)
			{
				if(reference[i]>='A' && reference[i]<='Z')
				{
					int temp=reference[i]-65;
					temp=temp%9+1;
                    resultVal.Append(temp);
				}
				else
                    resultVal.Append(reference[i]);
			}
            return resultVal.ToString();
		}

		/**
* Esta función hace validaciones sobre los campos para antes de generar el dígito verificador
* Hace validaciones sobre las longitudes de los campos, etc..
* @return bool 
*/ 
		
		public bool validaCampos()
		{
			// Each case shows the first problem it finds, focuses the offending box and returns
			// false at once, so later checks in that case are not reached.
			bool valido=true;
			switch (algoritmoSelected){
				case "00":
					if(textReferencia.Text.Equals(""))
					{
						MessageBox.Show("Teclear Referencia", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textReferencia.Focus();
						return valido;
					}
					break;

				case "10":
					if(textReferencia.Text.Equals(""))
					{
						MessageBox.Show("Capture la Referencia", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textReferencia.Focus();
						return valido;

					} 
					else
					{
						// The text is non-empty here and MaxLength is 12, so passing this check
						// means exactly 12 characters. long.TryParse then rejects letters; 12
						// digits fit easily in a long.
						if(textReferencia.Text.Length<12)
						{
							MessageBox.Show("La referencia no puede ser menor a 12 dígitos", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textReferencia.Focus();
							return valido;
						}
						long referenciaNum;
						if(!long.TryParse(textReferencia.Text, out referenciaNum))
						{

							MessageBox.Show("La referencia debe ser numérica", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textReferencia.Focus();
							return valido;
						}
					}

					if(textImporte.Text.Equals(""))
					{
						MessageBox.Show("Capture el Importe", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textImporte.Focus();
						return valido;
					} 
					else
					{
						// The amount must be strictly positive, so 0.00 is rejected.
						if(Convert.ToDecimal(textImporte.Text)<=0)
						{
							MessageBox.Show("El importe debe ser mayor a 0.00", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textImporte.Focus();
							return valido;
						}
					}
					if(textFecha.Text.Equals(""))
					{
						MessageBox.Show("Capture la Fecha", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textFecha.Focus();
						return valido;

					} 
					else 
					{
						DateTime fechaTemp;
						// Algorithm 10 has a lower bound of 2014. Algorithms 11, 12 and 97 use
						// 2013, and textFecha_Validation applies the same split.
						DateTime fechaMin=Convert.ToDateTime("01/01/2014");
						if(!DateTime.TryParse(textFecha.Text, out fechaTemp)){
							MessageBox.Show("La fecha no es válida", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textFecha.Focus();
							return valido;
						}
						if(fechaTemp<fechaMin){
							MessageBox.Show("La fecha mínima permitida es 01/01/2014", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textFecha.Focus();
							return valido;
						}
					}
					break;
				case "11":
					if(textReferencia.Text.Equals(""))
					{
						MessageBox.Show("Capture la Referencia", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textReferencia.Focus();
						return valido;

					} 
					else
					{
						if(textReferencia.Text.Length<12)
						{
							MessageBox.Show("La referencia no puede ser menor a 12 dígitos", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textReferencia.Focus();
							return valido;
						}
						long referenciaNum;
						if(!long.TryParse(textReferencia.Text, out referenciaNum))
						{

							MessageBox.Show("La referencia debe ser numérica", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textReferencia.Focus();
							return valido;
						}
					}

					if(textImporte.Text.Equals(""))
					{
						MessageBox.Show("Capture el Importe", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textImporte.Focus();
						return valido;
					} 
					else
					{
						if(Convert.ToDecimal(textImporte.Text)<=0)
						{
							MessageBox.Show("El importe debe ser mayor a 0.00", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textImporte.Focus();
							return valido;
						}
					}
					if(textFecha.Text.Equals(""))
					{
						MessageBox.Show("Capture la Fecha", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textFecha.Focus();
						return valido;

					} 
					else 
					{
						DateTime fechaTemp;
						DateTime fechaMin=Convert.ToDateTime("01/01/2013");
						if(!DateTime.TryParse(textFecha.Text, out fechaTemp)){
							MessageBox.Show("La fecha no es válida", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textFecha.Focus();
							return valido;
						}
						if(fechaTemp<fechaMin){
							MessageBox.Show("La fecha mínima permitida es 01/01/2013", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textFecha.Focus();
							return valido;
						}
					}
					break;
				case "01":
					if(textReferencia.Text.Equals(""))
					{
						MessageBox.Show("Teclear Referencia", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textReferencia.Focus();
						return valido;
					}
					// With MaxLength 9, this requires exactly nine characters; the digits-only
					// rule follows later in validaReferencia.
					if(textReferencia.Text.Length<9)
					{
						MessageBox.Show("La referencia no puede ser menor a 9 dígitos", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textReferencia.Focus();
						return valido;
					}

					break;
				case "07":
					if(textReferencia.Text.Equals(""))
					{
						MessageBox.Show("Teclear Referencia", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textReferencia.Focus();
						return valido;
					}

					break;
				case "04":
					if(textReferencia.Text.Equals(""))
					{
						MessageBox.Show("Teclear Referencia", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textReferencia.Focus();
						return valido;
					}

					break;
				case "30":
					// Only the date is required for 30. The typed reference may be empty, in which
					// case the six date characters alone form the base.
					if(textFecha.Text.Length<6)
					{
						MessageBox.Show("La fecha no puede ser menor a 6 dígitos", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textFecha.Focus();
						return valido;
					}
					// A date of at least six characters is then parsed as AAMMDD by validaFecha30,
					// which shows its own message. On failure, focus goes to the reference box,
					// not the date box.
					if(validaFecha30("30")==false)
					{

						valido=false;
						textReferencia.Focus();
						return valido;
					}
					break;
				case "31":
					if(textReferencia.Text.Equals(""))
					{
						MessageBox.Show("Teclear Referencia", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textReferencia.Focus();
						return valido;
					}
					// validaFecha30 reads characters 4–9 of the RFC. This runs before
					// validaReferencia's length check, so a reference shorter than 10 characters
					// reports a date error rather than a length error.
					if(validaFecha30("31")==false)
					{
						valido=false;
						textReferencia.Focus();
						return valido;
					}
					break;
				case "36":
					if(textReferencia.Text.Equals(""))
					{
						MessageBox.Show("Teclear Referencia", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textReferencia.Focus();
						return valido;
					}
					break;
				case "37":
					if(textReferencia.Text.Equals(""))
					{
						MessageBox.Show("Teclear Referencia", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textReferencia.Focus();
						return valido;
					}
					break;
				case "12":
					if(textReferencia.Text.Equals(""))
					{
						MessageBox.Show("Capture la Referencia", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textReferencia.Focus();
						return valido;

					} 
					else
					{
						// With MaxLength 6, this means exactly six characters, which long.TryParse
						// below then requires to be numeric.
						if(textReferencia.Text.Length<6)
						{
							MessageBox.Show("La referencia no puede ser menor a 6 dígitos", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textReferencia.Focus();
							return valido;
						}
						long referenciaNum;
						if(!long.TryParse(textReferencia.Text, out referenciaNum))
						{

							MessageBox.Show("La referencia debe ser numérica", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textReferencia.Focus();
							return valido;
						}
					}

					if(textImporte.Text.Equals(""))
					{
						MessageBox.Show("Capture el Importe", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textImporte.Focus();
						return valido;
					} 
					else
					{
						if(Convert.ToDecimal(textImporte.Text)<=0)
						{
							MessageBox.Show("El importe debe ser mayor a 0.00", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textImporte.Focus();
							return valido;
						}
					}
					if(textFecha.Text.Equals(""))
					{
						MessageBox.Show("Capture la Fecha", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textFecha.Focus();
						return valido;

					} 
					else 
					{
						DateTime fechaTemp;
						DateTime fechaMin=Convert.ToDateTime("01/01/2013");
						if(!DateTime.TryParse(textFecha.Text, out fechaTemp)){
							MessageBox.Show("La fecha no es válida", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textFecha.Focus();
							return valido;
						}
						if(fechaTemp<fechaMin){
							MessageBox.Show("La fecha mínima permitida es 01/01/2013", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textFecha.Focus();
							return valido;
						}
					}
					break;
				case "97":
					if(textReferencia.Text.Equals(""))
					{
						MessageBox.Show("Capture la Referencia", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textReferencia.Focus();
						return valido;

					} 
										
					// In this case the amount, positivity and date checks form a single else-if
					// chain, so each runs only after the one before it passes.
					if(textImporte.Text.Equals(""))
					{
						MessageBox.Show("Capture el Importe", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textImporte.Focus();
						return valido;
					} 
					else if(Convert.ToDecimal(textImporte.Text)<=0)
						{
							MessageBox.Show("El importe debe ser mayor a 0.00", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textImporte.Focus();
							return valido;
						} 
					else if(textFecha.Text.Equals(""))
					{
						MessageBox.Show("Capture la Fecha", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						textFecha.Focus();
						return valido;

					} 
					else 
					{
						DateTime fechaTemp;
						DateTime fechaMin=Convert.ToDateTime("01/01/2013");
						if(!DateTime.TryParse(textFecha.Text, out fechaTemp)){
							MessageBox.Show("La fecha no es válida", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textFecha.Focus();
							return valido;
						}
						if(fechaTemp<fechaMin){
							MessageBox.Show("La fecha mínima permitida es 01/01/2013", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							valido=false;
							textFecha.Focus();
							return valido;
						}
					}
					break;

					
				// Any other code skips the field checks and goes straight to validaReferencia.
				default:
					break;

			}
			// Character rules run only after the per-algorithm checks pass; on failure, focus goes
			// back to the reference box.
			if(valido)
			{
				if(!validaReferencia())
				{
					valido=false;
					textReferencia.Focus();
				}
			}
			return valido;
		}


		
		private void textReferencia_LostFocusValidation(object sender, EventArgs	e){


		}

		/**
* Esta función hace validaciones sobre la referencia si la referencia contiene caracteres no válidos
* @return bool 
*/ 
		
		
		public bool validaReferencia(){
			// An empty reference returns true in every branch; whether a reference is required is
			// decided in validaCampos.
			bool valido=true;
			string reference=textReferencia.Text;
			// The alphanumeric algorithms accept only ASCII digits and letters of either case. A Ñ
			// or accented letter that textReferencia_KeyPress lets through is rejected here.
			if(algoritmoSelected.Equals("30")||algoritmoSelected.Equals("36")||algoritmoSelected.Equals("37"))
			{

				if(!reference.Equals(""))
				{
					for(int i=0;i<reference.Length;i++)
					{
						if(reference[i]<'0' || reference[i]>'9')
						{
							if(reference[i]<'A' || reference[i]>'Z')
							{
								if(reference[i]<'a' || reference[i]>'z')
								{
									MessageBox.Show("Carácteres inválidos solo números y letras", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
									// Setting i to the length ends the loop, so only one message
									// is shown, for the first bad character.
									i=reference.Length;
									valido=false;
								}
							}
						}
					}
				}
			}
			else
				if(algoritmoSelected.Equals("31"))
			{

				if(!reference.Equals(""))
				{
					// Must be exactly 13 characters in the AAAAaammddHHD layout: four letters, six
					// date digits and three final characters.
					if(reference.Length!=13)
					{
						MessageBox.Show("RFC no puede ser menor o mayor a 13 caracteres", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						valido=false;
						return valido;
					}
					for(int i=0;i<reference.Length;i++)
					{
						// Positions 0–3 accept A–Z, Ñ and &.
						if(i < 4){
							if(
								(reference[i]<'A' || reference[i]>'Z' )
								&& (reference[i] != 'Ñ' && reference[i] != '&')
								)
							{
								MessageBox.Show("Carácteres inválidos solo se permiten letras mayúsculas y & en AAAA", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
								i=reference.Length;
								valido=false;
								return valido;
							}

						}else if(i==4){
							// At position 4, i jumps to 9 and the loop's increment moves it to 10.
							// Positions 4–9 are skipped here because validaFecha30 has already
							// checked them as a date.
							i=9;
						}else{
							// Positions 10–12 accept digits, A–Z and Ñ.
							if(reference[i]<'0' || reference[i]>'9')
							{
								if(reference[i]<'A' || reference[i]>'Z')
								{
									if(reference[i] != 'Ñ')
									{
										MessageBox.Show("Carácteres inválidos solo se permiten letras mayúsculas en HHD", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
										i=reference.Length;
										valido=false;
										return valido;
									}
								}
							}

						}
					}
				}
			}else{

				// Every remaining algorithm except 97 accepts digits only; 97 gets no character
				// check here.
				if(!reference.Equals("")&&!algoritmoSelected.Equals("97")){
					for(int i=0;i<reference.Length;i++)
					{
						if(reference[i]<'0' || reference[i]>'9')
						{
							MessageBox.Show("Carácteres inválidos solo números", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							i=reference.Length;
							valido=false;
						}
					}
				}
			}
			return valido;
		}

		/// <summary>
		/// Runs when focus leaves the amount box. It reformats the amount to two decimals (12.5 →
		/// 12.50) or blanks it if it cannot be parsed, then checks the characters. On failure,
		/// focus returns to the box.
		/// </summary>
		private void textImporte_Validation(object sender, EventArgs e)
		{
			try{
				textImporte.Text=Convert.ToDouble(textImporte.Text).ToString("F2");
				}catch(FormatException exFormat){
					textImporte.Text="";
				}
			bool valido=validaMonto();
			if(!valido)
				textImporte.Focus();
			

			
			
		}

		/**
* Esta función Valida el monto si tiene caracteres inválidos
* @return bool 
*/ 
		
		public bool validaMonto(){
			// Accepts only digits and '.', so a negative amount such as -5.00, or a value
			// formatted with a comma, is reported. An empty amount passes.
			bool valido=true;
			string reference=textImporte.Text;
			if(!reference.Equals(""))
			{
				for(int i=0;i<reference.Length;i++)
				{
					if(reference[i]<'0' || reference[i]>'9')
					{
						if(reference[i]!='.')
						{
						MessageBox.Show("Monto erroneo, se debe corregir", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
						i=reference.Length;
						valido=false;
						}
					}
				}
			}
			return valido;
		}


		private void textFecha_Validation(object sender, EventArgs e)
		{
			// Runs when focus leaves the date box. Empty text passes in every case; validaCampos
			// reports it when Calcular is pressed.
			DateTime fechaTemp, fechaMin, fechaMintwo;
			switch (algoritmoSelected)
			{
				case "10":
				
					
					if(!textFecha.Text.Equals(""))
					{
						fechaMin=Convert.ToDateTime("01/01/2014");
						if(!DateTime.TryParse(textFecha.Text, out fechaTemp)){
							MessageBox.Show("La fecha "+textFecha.Text+"no es válida", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							textFecha.Focus();
							return;
						}

						if(fechaTemp<fechaMin)
						{
							MessageBox.Show("La fecha mínima permitida es 01/01/2014", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							textFecha.Focus();
							return;
						}
					}
					break;
				// Algorithms 11 and 12 share the 2013 lower bound.
				case "11":
				case "12":
					
					
					if(!textFecha.Text.Equals(""))
					{
						fechaMintwo=Convert.ToDateTime("01/01/2013");
						if(!DateTime.TryParse(textFecha.Text, out fechaTemp)){
							MessageBox.Show("La fecha "+textFecha.Text+"no es válida", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							textFecha.Focus();
							return;
						}

						if(fechaTemp<fechaMintwo)
						{
							MessageBox.Show("La fecha mínima permitida es 01/01/2013", "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
							textFecha.Focus();
							return;
						}
					}
					break;
				// Every other code, including 97 and 30, goes to validaFecha, which itself skips
				// the check for 30.
				default:
					if(!validaFecha())
						textFecha.Focus();
					break;
			}
		}

		/**
* Esta función Valida la fecha si tiene el formato correcto (AAMMDD)
* @return bool 
*/ 
		
		public  bool validaFecha30(string algoritmo){
			
			// Parses the first six characters as AAMMDD, passing the two-digit year straight to
			// the DateTime constructor. Any exception, whether from a short string, a non-number
			// or an impossible date, produces the same message. For example, 240230 fails because
			// 30 February does not exist.
			bool valido=true;
			String error="";
			string fecha="";
			if(algoritmo.Equals("30"))
				fecha=textFecha.Text;
			else
				fecha=textReferencia.Text;
			try
			{
				if(algoritmo.Equals("31"))
				{
					// For 31, the date sits at characters 4–9 of the RFC. A reference shorter than
					// 10 characters throws here and is caught below.
					fecha=textReferencia.Text.Substring(4,6);
				}
				// The DateTime is built only to test the date; its value is not used.
				DateTime temp=new DateTime(Convert.ToInt32(fecha.Substring(0,2)),Convert.ToInt32(fecha.Substring(2,2)),Convert.ToInt32(fecha.Substring(4,2)));

			}
			catch
			{
				valido=false;
				error="Error en la fecha, favor de corregirla";
				

			}
			if(!valido)
				MessageBox.Show(error, "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);

			return valido;
		}

		/**
* Esta función Valida la fecha si tiene el formato correcto (DD/MM/AAAA)
* @return bool 
*/ 
		
		public bool validaFecha(){
			
            // Checks the DD/MM/AAAA format in steps: three '/'-separated parts, day and month at
            // most two characters, a numeric year of at most four characters, a year of 1988 or
            // later, and finally a real calendar date. For example, 31/04/2024 passes the length
            // checks, but DateTime(2024, 4, 31) throws and gives the correction message.
            string fecha=textFecha.Text;
			bool valido = true;
            string error = "";

			// Empty text and algorithm 30, which uses AAMMDD, are not checked here.
			if(!fecha.Equals("")&&!algoritmoSelected.Equals("30")){
				string[] test=fecha.Split('/');
				int anio;
				if(test.Length!=3)
				{
					valido=false;
					error="Error en la fecha debe de estar en formato DD/MM/AAAA";
				}
				else
					if(test[2].Length>4 || test[1].Length>2 || test[0].Length>2)
					{
						error="Error en la fecha debe de estar en formato DD/MM/AAAA";
						valido=false;
					}
					else
						if(!int.TryParse(test[2], out anio))
						{
							error="Error en la fecha debe de estar en formato DD/MM/AAAA";
							valido=false;
						}
						else
							if(Convert.ToInt32(test[2])<1988)
							{
								error="El año no puede ser menor a 1988";
								valido=false;
							}				
							else
							{
								try
								{
									DateTime temp=new DateTime(Convert.ToInt32(test[2]),Convert.ToInt32(test[1]),Convert.ToInt32(test[0]));

								}
								catch
								{
									valido=false;
									error="Error en la fecha, favor de corregirla";
									
								}
							}
			}
			if(!valido)
			MessageBox.Show(error, "¡Error!",
                                            MessageBoxButtons.OK, MessageBoxIcon.Hand);


			return valido;


		}

		private void calculoMasivo_Click(object sender, EventArgs e)
		{
            // Only one bulk window is kept. The first click creates it with this form passed in;
            // later clicks show and bring forward the same instance.
            if (cargaMasiva == null)
            {
                Console.WriteLine("Abreee!");
                cargaMasiva = new Form2(this);
                cargaMasiva.Show();
            }
            else
            {
                cargaMasiva.Show();
                cargaMasiva.Activate();
            }

		}

		private void ayuda_Click(object sender, EventArgs e)
		{
			// Opens the selected algorithm's topic in DigitoVerificador.chm. Algorithm 97, or no
			// selection yet, falls to the default, which opens the help file without a topic.
			switch(algoritmoSelected)
			{
				case "00":
					Help.ShowHelp(this,"DigitoVerificador.chm","Algoritmo00.htm");
					break;
				case "10":
					Help.ShowHelp(this,"DigitoVerificador.chm","Algoritmo10.htm");
					break;
				case "01":
					Help.ShowHelp(this,"DigitoVerificador.chm","Algoritmo01.htm");
					break;
				case "11":
					Help.ShowHelp(this,"DigitoVerificador.chm","Algoritmo11.htm");
					break;
				case "04":
					Help.ShowHelp(this,"DigitoVerificador.chm","Algoritmo04.htm");
					break;
				case "07":
					Help.ShowHelp(this,"DigitoVerificador.chm","Algoritmo07.htm");
					break;
				case "30":
					Help.ShowHelp(this,"DigitoVerificador.chm","Algoritmo30.htm");
					break;
				case "31":
					Help.ShowHelp(this,"DigitoVerificador.chm","Algoritmo31.htm");
					break;
				case "36":
					Help.ShowHelp(this,"DigitoVerificador.chm","Algoritmo36.htm");
					break;
				case "37":
					Help.ShowHelp(this,"DigitoVerificador.chm","Algoritmo37.htm");
					break;
				case "12":
					Help.ShowHelp(this,"DigitoVerificador.chm","Algoritmo12.htm");
					break;
				default:
					Help.ShowHelp(this,"DigitoVerificador.chm");
					break;


			}
					
		}

        private void textReferencia_TextChanged(object sender, EventArgs e)
        {

        }

        private void refe_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void textReferencia_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Suppresses every keystroke that is not a letter, a digit or backspace (char 8).
            // Char.IsLetter and Char.IsNumber accept any Unicode letter or number, so the stricter
            // rules for each algorithm are left to validaReferencia.
            if (!Char.IsLetter(e.KeyChar) && !Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
                return;
            }
        }

    }
}
