/*
 * Computes verification suffixes for deposit references with several numbered algorithms, and
 * checks reference, amount and date inputs. Each validator returns an empty string when the input
 * passes, or a Spanish message when it fails. Algorithms 10, 11, 12 and 97 share one pipeline. A
 * D/M/Y date becomes a four-digit day code, and the amount becomes one digit through 7-3-1
 * weights. Then the reference, day code, amount digit and "2" are weighted 11-13-17-19-23 and
 * reduced mod 97 plus one into two digits. The class keeps no fields, so methods can be called in
 * any order. The algorithms throw on characters that Convert.ToInt32 cannot read, and the
 * validators reject such characters.
 */
using System;

namespace DepositosWinApp
{
    /// <summary>
    /// Holds only stateless methods, so one instance can be shared or recreated freely.
    /// </summary>
    class DigitoService
    {

        #region ALGORITMOS ESTATICOS

        /// <summary>
        /// Returns one check digit from a weighted digit sum of a numeric reference. For "79",
        /// 9*2=18 becomes 1+8=9 and 7*1=7, which totals 16, so 10-6=4 and the result is "4". Any
        /// non-digit character makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        public string getAlgoritmo00(string referencia)
        {
            // Weights alternate 2,1,2,1… starting at the rightmost digit, because the loop walks
            // from the end of the string to its start.
            Int32 tipoMulti = 2;
            Int32 total = 0;
            for (int k = referencia.Length; k > 0; k--)
            {
                Int32 multi = Convert.ToInt32(referencia.Substring(k - 1, 1)) * tipoMulti;
                // A digit times 2 is at most 18, so a two-character product only ever needs one
                // extra digit sum.
                if (multi.ToString().Length == 2)
                {
                    // se tiene que hacer unsuma de los 2 digitos del numero nuevamente ya que supera el 9
                    multi = Convert.ToInt32(multi.ToString().Substring(0, 1)) + Convert.ToInt32(multi.ToString().Substring(1, 1));
                }
                total = total + multi;
                tipoMulti--;
                if (tipoMulti == 0) tipoMulti = 2;
            }
            // 10 minus a remainder from 0 to 9 gives 1 to 10. Mapping 10 to 0 keeps the result a
            // single digit; for example, a total of 10 gives 0.
            total = 10 - total % 10;
            if (total == 10)
                total = 0;
            return "" + total;
        }

        /// <summary>
        /// Builds a suffix from the day code, amount digit, the fixed "2" and a two-digit check
        /// number. The check number is computed over the reference plus that prefix, but the
        /// reference itself is left out of the returned value. The date's base year here is 2014.
        /// </summary>
        public string getAlgoritmo10(string referencia, string monto, string fecha)
        {
            // fecha must split into at least three numeric pieces in day/month/year order. Fewer
            // pieces throw IndexOutOfRangeException, and non-numeric pieces throw FormatException.
            String[] dFecha = fecha.Split('/');
            Int32 diaDia = Convert.ToInt32(dFecha[0]);
            Int32 diaMes = Convert.ToInt32(dFecha[1]);
            Int32 diaAnio = Convert.ToInt32(dFecha[2]);

            // Each year counts as 372 days and each month as 31, so every calendar date gets a
            // distinct number. For example, 15/03/2014 gives 0 + 2*31 + 14 = 76, which becomes
            // "0076".
            diaAnio = (diaAnio - 2014) * 372;
            diaMes = (diaMes - 1) * 31;
            diaDia = --diaDia;

            Int32 diaTotal = diaAnio + diaMes + diaDia;
            // PadLeft only adds zeros, so codes above 9999 keep all their digits. A date before
            // the base year gives a negative code whose '-' later makes Convert.ToInt32 throw.
            String dia = diaTotal.ToString().PadLeft(4, '0'); // 0001

            //algoritmo del monto
            Int32 total = 0;
            // Weights cycle 7,3,1 from the rightmost amount digit. Dots are skipped without
            // advancing the cycle. For "125.50", the sum is 0*7 + 5*3 + 5*1 + 2*7 + 1*3 = 37.
            Int32 multi = 7;

            for (int q = monto.Length; q > 0; q--)
            {
                if (!monto.Substring(q - 1, 1).Equals("."))
                {
                    Int32 mul = Convert.ToInt32(monto.Substring(q - 1, 1)) * multi;
                    total = total + mul;
                    switch (multi)
                    {
                        case 7: { multi = 3; break; }
                        case 3: { multi = 1; break; }
                        case 1: { multi = 7; break; }
                    }
                }
            }
            // Only the last digit of the weighted sum is kept; 37 gives 7.
            Int32 x = total % 10;
            String val = dia + x + "2";
            // The check input is the reference followed by the same day code, amount digit and "2"
            // that make up val.
            String construccionPrimer = referencia + dia + x + "2";

            //algoritmo para sacar los 2 ultimos digitos Referencia + codigo de la fecta + codigo de monto + codigo de servicio para el rebase;
            Int32 resultado = 0;
            // Weights cycle 11,13,17,19,23 from the rightmost digit. For "12", the sum is 2*11 +
            // 1*13 = 35, which gives 35%97+1 = 36.
            Int32 tipoMulti = 11;

            for (int k = construccionPrimer.Length; k > 0; k--)
            {
                Int32 multipliquemos = Convert.ToInt32(construccionPrimer.Substring(k - 1, 1)) * tipoMulti;
                resultado = resultado + multipliquemos;
                switch (tipoMulti)
                {
                    case 11: { tipoMulti = 13; break; }
                    case 13: { tipoMulti = 17; break; }
                    case 17: { tipoMulti = 19; break; }
                    case 19: { tipoMulti = 23; break; }
                    // The default case catches 23, so the cycle restarts at 11.
                    default: { tipoMulti = 11; break; }
                }
            }
            // Adding one moves the range from 0–96 to 1–97, so the padded value is always exactly
            // two digits.
            resultado = ((resultado % 97) + 1);
            String digitoVerificador = resultado.ToString().PadLeft(2, '0'); //agrega 0 al lado izquierdo de ser necesario

            // The result has the shape day code + amount digit + "2" + check number, for example
            // "0076" + "7" + "2" + "36" = "0076723 6" without the space, which is "00767236".
            val = val + digitoVerificador;
            return val;
        }

        /// <summary>
        /// Same computation and result shape as getAlgoritmo10, except that day codes are counted
        /// from 2013. Here, 15/03/2014 gives 1*372 + 62 + 14 = 448, which becomes "0448".
        /// </summary>
        public string getAlgoritmo11(string referencia, string monto, string fecha)
        {
            String[] dFecha = fecha.Split('/');
            Int32 diaDia = Convert.ToInt32(dFecha[0]);
            Int32 diaMes = Convert.ToInt32(dFecha[1]);
            Int32 diaAnio = Convert.ToInt32(dFecha[2]);

            diaAnio = (diaAnio - 2013) * 372;
            diaMes = (diaMes - 1) * 31;
            diaDia = --diaDia;

            Int32 diaTotal = diaAnio + diaMes + diaDia;
            String dia = diaTotal.ToString().PadLeft(4, '0'); // 0001

            //algoritmo del monto
            Int32 total = 0;
            Int32 multi = 7;

            for (int q = monto.Length; q > 0; q--)
            {
                if (!monto.Substring(q - 1, 1).Equals("."))
                {
                    Int32 mul = Convert.ToInt32(monto.Substring(q - 1, 1)) * multi;
                    total = total + mul;
                    switch (multi)
                    {
                        case 7: { multi = 3; break; }
                        case 3: { multi = 1; break; }
                        case 1: { multi = 7; break; }
                    }
                }
            }
            Int32 x = total % 10;
            // x is 0–9 and therefore always one character, so padding to width 1 never changes it.
            String val = x.ToString().PadLeft(1, '0');
            String digiMont = dia + val + "2"; //26402
            String construccionPrimer = referencia + dia + val + "2";

            //algoritmo para sacar los 2 ultimos digitos Referencia + codigo de la fecta + codigo de monto + codigo de servicio para el rebase;
            Int32 resultado = 0;
            Int32 tipoMulti = 11;

            for (int k = construccionPrimer.Length; k > 0; k--)
            {
                Int32 multipliquemos = Convert.ToInt32(construccionPrimer.Substring(k - 1, 1)) * tipoMulti;
                resultado = resultado + multipliquemos;
                switch (tipoMulti)
                {
                    case 11: { tipoMulti = 13; break; }
                    case 13: { tipoMulti = 17; break; }
                    case 17: { tipoMulti = 19; break; }
                    case 19: { tipoMulti = 23; break; }
                    default: { tipoMulti = 11; break; }
                }
            }
            resultado = ((resultado % 97) + 1);
            String digitoVerificador = resultado.ToString().PadLeft(2, '0'); //agrega 0 al lado izquierdo de ser necesario

            digiMont = digiMont + digitoVerificador;
            return digiMont;
        }

        /// <summary>
        /// Same base year, amount digit and check number as getAlgoritmo11. It returns the same day
        /// code + digit + "2" + check number string, assembled directly in the return.
        /// </summary>
        public string getAlgoritmo12(string referencia, string monto, string fecha)
        {
            String[] dFecha = fecha.Split('/');
            Int32 diaDia = Convert.ToInt32(dFecha[0]);
            Int32 diaMes = Convert.ToInt32(dFecha[1]);
            Int32 diaAnio = Convert.ToInt32(dFecha[2]);

            diaAnio = (diaAnio - 2013) * 372;
            diaMes = (diaMes - 1) * 31;
            diaDia = --diaDia;

            Int32 diaTotal = diaAnio + diaMes + diaDia;
            String dia = diaTotal.ToString().PadLeft(4, '0'); // 0001

            //algoritmo del monto
            Int32 total = 0;
            Int32 multi = 7;

            for (int q = monto.Length; q > 0; q--)
            {
                if (!monto.Substring(q - 1, 1).Equals("."))
                {
                    Int32 mul = Convert.ToInt32(monto.Substring(q - 1, 1)) * multi;
                    total = total + mul;
                    switch (multi)
                    {
                        case 7: { multi = 3; break; }
                        case 3: { multi = 1; break; }
                        case 1: { multi = 7; break; }
                    }
                }
            }
            Int32 x = total % 10;
            String construccionPrimer = referencia + dia + x + "2";

            //algoritmo para sacar los 2 ultimos digitos Referencia + codigo de la fecta + codigo de monto + codigo de servicio para el rebase;
            Int32 resultado = 0;
            Int32 tipoMulti = 11;

            for (int k = construccionPrimer.Length; k > 0; k--)
            {
                Int32 multipliquemos = Convert.ToInt32(construccionPrimer.Substring(k - 1, 1)) * tipoMulti;
                resultado = resultado + multipliquemos;
                switch (tipoMulti)
                {
                    case 11: { tipoMulti = 13; break; }
                    case 13: { tipoMulti = 17; break; }
                    case 17: { tipoMulti = 19; break; }
                    case 19: { tipoMulti = 23; break; }
                    default: { tipoMulti = 11; break; }
                }
            }
            resultado = ((resultado % 97) + 1);
            String digitoVerificador = resultado.ToString().PadLeft(2, '0'); //agrega 0 al lado izquierdo de ser necesario

            return dia + x + "2" + digitoVerificador;
        }

        /// <summary>
        /// Returns a two-digit check number over a numeric reference. For "123", the digits read
        /// are '2'*13 = 26 and '1'*17 = 17, giving 43. Adding 330 gives 373, and 373%97+1 = 83, so
        /// the result is "83".
        /// </summary>
        public string getAlgoritmo04(string referencia)
        {
            Int32 total = 0;
            // The weight cycle starts at 13 rather than 11, so the rightmost digit read gets 13,
            // the next 17, and so on.
            Int32 tipoMulti = 13;
            // k starts at Length-1 and reads index k-1, so the last character is never included.
            // Digits run from index Length-2 down to 0; a one-character reference yields only 330.
            for (int k = referencia.Length - 1; k > 0; k--)
            {
                Int32 multi = Convert.ToInt32(referencia.Substring(k - 1, 1)) * tipoMulti;
                total = total + multi;
                switch (tipoMulti)
                {
                    case 11: { tipoMulti = 13; break; }
                    case 13: { tipoMulti = 17; break; }
                    case 17: { tipoMulti = 19; break; }
                    case 19: { tipoMulti = 23; break; }
                    default: { tipoMulti = 11; break; }
                }
            }
            total = total + 330;
            total = (total % 97) + 1;
            // After the mod 97 plus one step the value is 1–97, so "D2" always yields exactly two
            // digits.
            return total.ToString("D2"); //agrega 0 al lado izquierdo de ser necesario
        }

        /// <summary>
        /// Handles alphanumeric references. Letters are mapped to digits only for the check
        /// computation, while the returned string keeps the uppercased reference itself, followed
        /// by the day code (base year 2013), the amount digit, "2*" and the check number.
        /// </summary>
        public string getAlgoritmo97(string referencia, string monto, string fecha)
        {
            // Uppercasing lets lowercase letters fall into the A–Z mapping, and it makes the
            // returned reference uppercase.
            referencia = referencia.ToUpper();
            String[] dFecha = fecha.Split('/');
            Int32 diaDia = Convert.ToInt32(dFecha[0]);
            Int32 diaMes = Convert.ToInt32(dFecha[1]);
            Int32 diaAnio = Convert.ToInt32(dFecha[2]);

            diaAnio = (diaAnio - 2013) * 372;
            diaMes = (diaMes - 1) * 31;
            diaDia = --diaDia;

            Int32 diaTotal = diaAnio + diaMes + diaDia;
            String dia = diaTotal.ToString().PadLeft(4, '0'); // 0001

            //algoritmo del monto
            Int32 total = 0;
            Int32 multi = 7;

            for (int q = monto.Length; q > 0; q--)
            {
                if (!monto.Substring(q - 1, 1).Equals("."))
                {
                    Int32 mul = Convert.ToInt32(monto.Substring(q - 1, 1)) * multi;
                    total = total + mul;
                    switch (multi)
                    {
                        case 7: { multi = 3; break; }
                        case 3: { multi = 1; break; }
                        case 1: { multi = 7; break; }
                    }
                }
            }
            Int32 x = total % 10;

            String val = x.ToString().PadLeft(1, '0');

            //Conviertiendo el codigo alfanumerico referencia a numerico
            String referenciaConvertidaNumericamente = "";
            referencia = referencia.ToUpper();
            // Letters map in groups of three: A–C→2, D–F→3, G–I→4, J–L→5, M–O→6, P–R→7, S–U→8 and
            // V–X→9, with Y and Z both mapping to 0. For example, "AB1" becomes "221".
            for (int y = 0; y < referencia.Length; y++)
            {
                if (referencia[y] >= 'A' && referencia[y] <= 'Z')
                {
                    if (referencia[y] == 'A' || referencia[y] == 'B' || referencia[y] == 'C')
                    {
                        referenciaConvertidaNumericamente = referenciaConvertidaNumericamente + 2;
                    }
                    else if (referencia[y] == 'D' || referencia[y] == 'E' || referencia[y] == 'F')
                    {
                        referenciaConvertidaNumericamente = referenciaConvertidaNumericamente + 3;
                    }
                    else if (referencia[y] == 'G' || referencia[y] == 'H' || referencia[y] == 'I')
                    {
                        referenciaConvertidaNumericamente = referenciaConvertidaNumericamente + 4;
                    }
                    else if (referencia[y] == 'J' || referencia[y] == 'K' || referencia[y] == 'L')
                    {
                        referenciaConvertidaNumericamente = referenciaConvertidaNumericamente + 5;
                    }
                    else if (referencia[y] == 'M' || referencia[y] == 'N' || referencia[y] == 'O')
                    {
                        referenciaConvertidaNumericamente = referenciaConvertidaNumericamente + 6;
                    }
                    else if (referencia[y] == 'P' || referencia[y] == 'Q' || referencia[y] == 'R')
                    {
                        referenciaConvertidaNumericamente = referenciaConvertidaNumericamente + 7;
                    }
                    else if (referencia[y] == 'S' || referencia[y] == 'T' || referencia[y] == 'U')
                    {
                        referenciaConvertidaNumericamente = referenciaConvertidaNumericamente + 8;
                    }
                    else if (referencia[y] == 'V' || referencia[y] == 'W' || referencia[y] == 'X')
                    {
                        referenciaConvertidaNumericamente = referenciaConvertidaNumericamente + 9;
                    }
                    else if (referencia[y] == 'Y' || referencia[y] == 'Z')
                    {
                        referenciaConvertidaNumericamente = referenciaConvertidaNumericamente + 0;
                    }
                }
                else
                {
                    // Other characters are copied unchanged. Any character that is not a digit
                    // then makes Convert.ToInt32 throw in the weighting loop below.
                    referenciaConvertidaNumericamente = referenciaConvertidaNumericamente + referencia[y];
                }
            }
            // The check input ends in "2" without the '*'. The '*' appears only in the returned
            // string.
            String construccionPrimer = referenciaConvertidaNumericamente + dia + val + "2";
            Int32 total2 = 0;

            Int32 multi2 = 11;
            for (int k = construccionPrimer.Length; k > 0; k--)
            {
                Int32 multi3 = Convert.ToInt32(construccionPrimer.Substring(k - 1, 1)) * multi2;
                total2 = total2 + multi3;
                switch (multi2)
                {
                    case 11: { multi2 = 13; break; }
                    case 13: { multi2 = 17; break; }
                    case 17: { multi2 = 19; break; }
                    case 19: { multi2 = 23; break; }
                    default: { multi2 = 11; break; }
                }
            }
            total2 = ((total2 % 97) + 1);
            String digitoVerificador = total2.ToString().PadLeft(2, '0'); //agrega 0 al lado izquierdo de ser necesario

            // For reference "ab1" with day code "0448" and amount digit 7, this returns "AB104487"
            // + "2*" followed by the two-digit check number.
            return referencia + dia + val + "2*" + digitoVerificador;
        }
        #endregion

        #region REGLAS DE NEGOCIO


        /// <summary>
        /// Checks for a non-empty, digits-only reference no longer than maxLengt. It calls Equals
        /// on referencia, so the value must not be null.
        /// </summary>
        public string validaReferencia00(string referencia, int maxLengt)
        {
            string valida = "";
            if (!referencia.Equals(""))
            {
                for (int i = 0; i < referencia.Length; i++)
                {
                    if (referencia[i] < '0' || referencia[i] > '9')
                    {
                        valida = "Caracteres inválidos solo números";
                    }
                }

                // This check runs after the character scan, so a too-long reference reports the
                // length message even when it also has invalid characters.
                if (referencia.Length > maxLengt)
                {
                    valida = "Referencia no debe de ser mayor a " + maxLengt + " dígitos";
                }

            }
            else
            {
                valida = "EL CAMPO VIENE VACIO";
            }
            return valida;
        }

        /// <summary>
        /// Requires exactly nine digits. Each later check overwrites valida, so the length message
        /// wins over the character message.
        /// </summary>
        public string validaReferencia01(string referencia)
        {
            string valida = "";
            if (!referencia.Equals(""))
            {
                for (int i = 0; i < referencia.Length; i++)
                {
                    if (referencia[i] < '0' || referencia[i] > '9')
                    {
                        valida = "Caracteres inválidos solo números";
                    }
                }

                if (referencia.Length > 9) { valida = "Referencia no debe de ser mayor a 9 dígitos"; }
                if (referencia.Length < 9) { valida = "Referencia no debe de ser menor a 9 dígitos"; }

            }
            else
            {
                valida = "EL CAMPO VIENE VACIO";
            }
            return valida;

        }

        /// <summary>
        /// Same rules as validaReferencia01, with the exact length given by referenciaLength.
        /// </summary>
        public string validaReferencia10(string referencia, int referenciaLength)
        {
            string valida = "";
            if (!referencia.Equals(""))
            {
                for (int i = 0; i < referencia.Length; i++)
                {
                    if (referencia[i] < '0' || referencia[i] > '9')
                    {
                        valida = "Caracteres inválidos, solo números";
                    }
                }

                if (referencia.Length > referenciaLength) { valida = "Referencia no debe de ser mayor a " + referenciaLength + " dígitos"; }
                if (referencia.Length < referenciaLength) { valida = "Referencia no debe de ser menor a " + referenciaLength + " dígitos"; }

            }
            else
            {
                valida = "EL CAMPO VIENE VACIO";
            }
            return valida;

        }

        /// <summary>
        /// Validation depends on the selected algorithm code. "31" requires 13 characters with a
        /// valid date at positions 4–9. "30" requires at least 6 characters with a valid date in
        /// the first six. "30", "36" and "37" then allow only ASCII letters and digits, and any
        /// other code only gets the maximum-length check.
        /// </summary>
        public string validaReferencia30(string algoritmoSelected, string referencia, int referenciaLength)
        {

            string valida = "";

            // The early returns mean a length or date error stops further checks, and that message
            // is the one returned.
            if (algoritmoSelected.Equals("31"))
            {
                if (referencia.Length != 13) { valida = "RFC no puede se menor ni mayor a 13 caracteres"; return valida; }
                valida = validaFechaEsp("31", referencia);
                if (valida.Length > 0) { return valida; }
            }
            if (algoritmoSelected.Equals("30"))
            {
                if (referencia.Length < 6) { valida = "Referencia no debe de ser menor a " + referenciaLength + " dígitos"; return valida; }
                valida = validaFechaEsp("30", referencia);
                if (valida.Length > 0) { return valida; }
            }

            // The else-if chain runs the character checks only when the reference fits within
            // referenciaLength.
            if (referencia.Length > referenciaLength) { valida = "Referencia no debe de ser mayor a " + referenciaLength + " dígitos"; }

            else if (algoritmoSelected.Equals("30") || algoritmoSelected.Equals("36") || algoritmoSelected.Equals("37"))
            {
                if (!referencia.Equals(""))
                {
                    // Each character must be an ASCII digit, an uppercase letter or a lowercase
                    // letter. A failing character sets the message, but the scan keeps going.
                    for (int i = 0; i < referencia.Length; i++)
                    {
                        if (referencia[i] < '0' || referencia[i] > '9')
                        {
                            if (referencia[i] < 'A' || referencia[i] > 'Z')
                            {
                                if (referencia[i] < 'a' || referencia[i] > 'z')
                                {
                                    valida = "Caracteres inválidos solo números y letras";
                                }
                            }
                        }
                    }

                }
            }
            else if (algoritmoSelected.Equals("31")) //VALIDAR RFV
            {
                if (!referencia.Equals(""))
                {
                    if (referencia.Length != 13) { valida = "RFC no puede se menor a 13 caracteres"; }
                    for (int i = 0; i < referencia.Length; i++)
                    {
                        if (i < 4)
                        {
                            if ((referencia[i] < 'A' || referencia[i] > 'Z') && (referencia[i] != '\uFFFD' && referencia[i] != '&'))
                            {
                                valida = "Caracteres inválidos solo solo se permiten letras mayusculas y & en AAAA";
                                i = referencia.Length;
                            }
                        }
                        else if (i == 4)
                        {
                            // Setting i to 9 lets the loop's increment continue at 10. Positions
                            // 4–9 are skipped here because validaFechaEsp already parsed them as a
                            // date.
                            i = 9;
                        }
                        else
                        {
                            if (referencia[i] < '0' || referencia[i] > '9')
                            {
                                if (referencia[i] < 'A' || referencia[i] > 'Z')
                                {
                                    if (referencia[i] != '\uFFFD')
                                    {
                                        valida = "Caracteres inválidos solo se permiteb letras mayusculas en HHD";
                                        i = referencia.Length;
                                    }
                                }
                            }
                        }
                    }

                }
            }
            return valida;

        }

        public string convertReferenceToNumeric(string reference)
        {
            string referencia = "";
            reference = reference.ToUpper();
            for (int y = 0; y < reference.Length; y++)
            {
                if (reference[y] >= 'A' && reference[y] <= 'Z')
                {
                    // 'K' is 75, and 75-65 = 10, so 10%9+1 = 2. 'Z' gives 25%9+1 = 8.
                    Int32 numerito = (reference[y] - 65) % 9 + 1;
                    referencia = referencia + numerito;
                }
                else
                {
                    referencia = referencia + reference[y];
                }
            }

            return referencia;

        }

        /// <summary>
        /// Checks that six characters of the reference form a year-month-day date. For algorithm
        /// "30" these are taken from the start; for any other code they are taken from index 4.
        /// </summary>
        public string validaFechaEsp(string algoritmo, string referencia)
        {
            string valida = "";
            string referenciaNum = referencia;
            if (!referenciaNum.Equals(""))
            {
                try
                {

                    if (algoritmo.Equals("30"))
                    {
                        referenciaNum = referenciaNum.Substring(0, 6);
                    }
                    else
                    {
                        // References shorter than 10 characters make Substring throw, and the
                        // catch below turns that into the date error message.
                        referenciaNum = referenciaNum.Substring(4, 6);
                    }

                    // The six digits are read as two-digit year, month and day. "850312" builds 12
                    // March of year 85. A year of 00, an invalid month or day, or non-digits all
                    // throw, and the catch reports the error.
                    System.DateTime dtDateTime = new System.DateTime(Convert.ToInt32(referenciaNum.Substring(0, 2)), Convert.ToInt32(referenciaNum.Substring(2, 2)), Convert.ToInt32(referenciaNum.Substring(4, 2)));
                }
                catch
                {
                    valida = "Error en la fecha, verificar";
                }
            }
            else
            {
                valida = "Referencia no puede ser vacía";
            }

            return valida;

        }

        /// <summary>
        /// Checks a DD/MM/AAAA string. It requires three pieces, day and month of at most two
        /// characters, a numeric year of at most four characters and no earlier than 1988, and a
        /// date that DateTime can build.
        /// </summary>
        public string validaFecha(string fecha)
        {
            string valida = "";
            if (!fecha.Equals(""))
            {
                string[] fec = fecha.Split('/');
                int anio;
                if (fec.Length != 3)
                {
                    valida = "Error en la fecha debe de estar en formato DD/MM/AAAA";
                }
                else
                {
                    // Limits are maximum lengths, so "1/3/2015" passes the format step. TryParse
                    // also fills anio for the minimum-year check.
                    if (fec[2].Length > 4 || fec[1].Length > 2 || fec[0].Length > 2 || !Int32.TryParse(fec[2], out anio))
                    {
                        valida = "Error en la fecha debe de estar en formato DD/MM/AAAA";
                    }
                    else
                    {
                        if (anio < 1988)
                        {
                            valida = "El año no puede ser menor a 1988";
                        }
                        else
                        {
                            try
                            {
                                // Non-numeric day or month pieces throw in Convert.ToInt32, and
                                // impossible dates such as 31/02 throw in the DateTime
                                // constructor. Both cases end in the same message.
                                System.DateTime dtDateTime = new System.DateTime(Convert.ToInt32(fec[2]), Convert.ToInt32(fec[1]), Convert.ToInt32(fec[0]));
                            }
                            catch
                            {
                                valida = "Error en la fecha, favor de corregirla";
                            }
                        }
                    }
                }
            }
            else
            {
                valida = "EL CAMPO VIENE VACIO";
            }

            return valida;

        }

        /// <summary>
        /// Requires exactly DD/MM/AAAA lengths, a date that parses, and a value on or after
        /// 01/01/2014, the same base year getAlgoritmo10 uses for its day code.
        /// </summary>
        public string validaFechaAncla10(string fecha)
        {
            const string FECHA_MINIMA = "01/01/2014";

            string result = "";

            if (!fecha.Equals(""))
            {
                string[] pieces = fecha.Split('/');

                if (
                       pieces.Length != 3
                    || pieces[0].Length != 2
                    || pieces[1].Length != 2
                    || pieces[2].Length != 4
                    )
                {
                    result = "Error: el formato de la fecha debe ser DD/MM/AAAA";
                }
                else
                {
                    // Both the minimum and the input are parsed with the current culture, so the
                    // day-first reading holds only under a culture that reads dates day first.
                    System.DateTime fechaMinima = System.Convert.ToDateTime(FECHA_MINIMA);
                    System.DateTime fechaValorable;

                    if (System.DateTime.TryParse(fecha, out fechaValorable))
                    {
                        if (fechaValorable < fechaMinima)
                            result = "Error: la fecha mínima permitida es " + FECHA_MINIMA;
                    }
                    else
                    {
                        result = "Error: la fecha \"" + fecha + "\" no es válida";
                    }
                }
            }
            else
            {
                result = "EL CAMPO VIENE VACÍO";
            }

            return result;
        }

        /// <summary>
        /// Identical to validaFechaAncla10 except that the minimum is 01/01/2013, the base year
        /// used by algorithms 11, 12 and 97.
        /// </summary>
        public string validaFechaAncla(string fecha)
        {
            const string FECHA_MINIMA = "01/01/2013";

            string result = "";

            if (!fecha.Equals(""))
            {
                string[] pieces = fecha.Split('/');

                if (
                       pieces.Length != 3
                    || pieces[0].Length != 2
                    || pieces[1].Length != 2
                    || pieces[2].Length != 4
                    )
                {
                    result = "Error: el formato de la fecha debe ser DD/MM/AAAA";
                }
                else
                {
                    System.DateTime fechaMinima = System.Convert.ToDateTime(FECHA_MINIMA);
                    System.DateTime fechaValorable;

                    if (System.DateTime.TryParse(fecha, out fechaValorable))
                    {
                        if (fechaValorable < fechaMinima)
                            result = "Error: la fecha mínima permitida es " + FECHA_MINIMA;
                    }
                    else
                    {
                        result = "Error: la fecha \"" + fecha + "\" no es válida";
                    }
                }
            }
            else
            {
                result = "EL CAMPO VIENE VACÍO";
            }

            return result;
        }


        /// <summary>
        /// Accepts any string made only of digits and dots, with any number of dots. The algorithms
        /// skip dots when weighting the amount.
        /// </summary>
        public string validaMonto(string importe)
        {
            string valida = "";
            if (!importe.Equals(""))
            {
                for (int i = 0; i < importe.Length; i++)
                {
                    if (importe[i] < '0' || importe[i] > '9')
                    {
                        if (importe[i] != '.')
                        {
                            valida = "Monto erroneo, validarlo";
                        }
                    }
                }

            }
            else
            {
                valida = "EL CAMPO VIENE VACIO";
            }

            return valida;

        }

        /// <summary>
        /// Requires a non-empty ASCII alphanumeric reference of at most 27 characters.
        /// </summary>
        public string validaReferencia97(string referencia)
        {
            string valida = "";
            if (!referencia.Equals(""))
            {
                for (int i = 0; i < referencia.Length; i++)
                {
                    //mayus
                    if (referencia[i] <= 'Z' && referencia[i] >= 'A')
                    {
                        valida = "";
                    }
                    //min
                    else if (referencia[i] <= 'z' && referencia[i] >= 'a')
                    {
                        valida = "";
                    }
                    //numerico
                    else if (referencia[i] <= '9' && referencia[i] >= '0')
                    {
                        valida = "";
                    }
                    else
                    {
                        valida = "LA REFERENCIA SOLO PUEDE SER ALFANUMERICA";
                        // Pushing i to Length ends the scan at the first bad character. Later
                        // valid characters would otherwise reset valida to empty.
                        i = referencia.Length;
                    }
                }

                // The length check runs last, so its message replaces a character error.
                if (referencia.Length > 27)
                {
                    valida = "Referencia no debe de ser mayor a 27 caracteres alfanuméricos";
                }

            }
            else
            {
                valida = "LA REFERENCIA VIENE VACIO";
            }
            return valida;
        }

        /// <summary>
        /// Same rules as validaFechaAncla with a 2013 minimum. The piece lengths are measured after
        /// Trim, so spaces around the day, month or year do not fail the format check, while
        /// TryParse still receives the untrimmed string.
        /// </summary>
        public string validaFecha97(string fecha)
        {
            const string FECHA_MINIMA = "01/01/2013";

            string result = "";

            if (!fecha.Equals(""))
            {
                string[] pieces = fecha.Split('/');

                if (
                       pieces.Length != 3
                    || pieces[0].Trim().Length != 2
                    || pieces[1].Trim().Length != 2
                    || pieces[2].Trim().Length != 4
                    )
                {
                    result = "Error: el formato de la fecha debe ser DD/MM/AAAA";
                }
                else
                {
                    System.DateTime fechaMinima = System.Convert.ToDateTime(FECHA_MINIMA);
                    System.DateTime fechaValorable;

                    if (System.DateTime.TryParse(fecha, out fechaValorable))
                    {
                        if (fechaValorable < fechaMinima)
                            result = "Error: la fecha mínima permitida es " + FECHA_MINIMA;
                    }
                    else
                    {
                        result = "Error: la fecha \"" + fecha + "\" no es válida";
                    }
                }
            }
            else
            {
                result = "EL CAMPO VIENE VACÍO";
            }

            return result;
        }

        #endregion
    }
}
