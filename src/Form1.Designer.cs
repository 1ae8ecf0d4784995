namespace DepositosWinApp
{
    using DepositosWinApp.Properties;
    partial class Form1
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDescripcion = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.calendario = new System.Windows.Forms.MonthCalendar();
            this.buttonFecha = new System.Windows.Forms.Button();
            this.textFecha = new System.Windows.Forms.TextBox();
            this.labelFecha = new System.Windows.Forms.Label();
            this.textImporte = new System.Windows.Forms.TextBox();
            this.labelImporte = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textReferencia = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textDigito = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textReferenciaRes = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ayuda = new System.Windows.Forms.Button();
            this.calculoMasivo = new System.Windows.Forms.Button();
            this.calcular = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelDescripcion);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Location = new System.Drawing.Point(12, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(691, 82);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Algoritmo";
            // 
            // labelDescripcion
            // 
            this.labelDescripcion.AutoSize = true;
            this.labelDescripcion.Location = new System.Drawing.Point(256, 11);
            this.labelDescripcion.Name = "labelDescripcion";
            this.labelDescripcion.Size = new System.Drawing.Size(306, 26);
            this.labelDescripcion.TabIndex = 1;
            this.labelDescripcion.Text = "Seleccione el Algoritmo de Cálculo deseado y luego capture los\r\ndatos solicitados" +
                ".";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(6, 19);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(244, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.calendario);
            this.groupBox2.Controls.Add(this.buttonFecha);
            this.groupBox2.Controls.Add(this.textFecha);
            this.groupBox2.Controls.Add(this.labelFecha);
            this.groupBox2.Controls.Add(this.textImporte);
            this.groupBox2.Controls.Add(this.labelImporte);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textReferencia);
            this.groupBox2.Location = new System.Drawing.Point(12, 154);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(373, 181);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos";
            // 
            // calendario
            // 
            this.calendario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendario.Location = new System.Drawing.Point(3, 16);
            this.calendario.MinDate = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.calendario.Name = "calendario";
            this.calendario.TabIndex = 6;
            this.calendario.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.calendario_DateSelected);
            // 
            // buttonFecha
            // 
            this.buttonFecha.Location = new System.Drawing.Point(124, 138);
            this.buttonFecha.Name = "buttonFecha";
            this.buttonFecha.Size = new System.Drawing.Size(25, 20);
            this.buttonFecha.TabIndex = 7;
            this.buttonFecha.Text = ">";
            this.buttonFecha.UseVisualStyleBackColor = true;
            this.buttonFecha.Click += new System.EventHandler(this.buttonFecha_Click);
            // 
            // textFecha
            // 
            this.textFecha.Location = new System.Drawing.Point(9, 138);
            this.textFecha.Name = "textFecha";
            this.textFecha.Size = new System.Drawing.Size(106, 20);
            this.textFecha.TabIndex = 5;
            this.textFecha.Leave += new System.EventHandler(this.textFecha_Validation);
            // 
            // labelFecha
            // 
            this.labelFecha.AutoSize = true;
            this.labelFecha.Location = new System.Drawing.Point(6, 111);
            this.labelFecha.Name = "labelFecha";
            this.labelFecha.Size = new System.Drawing.Size(108, 13);
            this.labelFecha.TabIndex = 4;
            this.labelFecha.Text = "Fecha (dd/mm/aaaa)";
            // 
            // textImporte
            // 
            this.textImporte.Location = new System.Drawing.Point(9, 84);
            this.textImporte.Name = "textImporte";
            this.textImporte.Size = new System.Drawing.Size(174, 20);
            this.textImporte.TabIndex = 3;
            this.textImporte.Leave += new System.EventHandler(this.textImporte_Validation);
            // 
            // labelImporte
            // 
            this.labelImporte.AutoSize = true;
            this.labelImporte.Location = new System.Drawing.Point(6, 68);
            this.labelImporte.Name = "labelImporte";
            this.labelImporte.Size = new System.Drawing.Size(45, 13);
            this.labelImporte.TabIndex = 2;
            this.labelImporte.Text = "Importe:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Referencia a Calcular:";
            // 
            // textReferencia
            // 
            this.textReferencia.Location = new System.Drawing.Point(9, 41);
            this.textReferencia.Name = "textReferencia";
            this.textReferencia.ReadOnly = true;
            this.textReferencia.Size = new System.Drawing.Size(193, 20);
            this.textReferencia.TabIndex = 0;
            this.textReferencia.TextChanged += new System.EventHandler(this.textReferencia_TextChanged);
            this.textReferencia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textReferencia_KeyPress);
            this.textReferencia.Leave += new System.EventHandler(this.textReferencia_LostFocusValidation);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textDigito);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textReferenciaRes);
            this.groupBox3.Location = new System.Drawing.Point(391, 154);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(312, 181);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Resultado";
            // 
            // textDigito
            // 
            this.textDigito.Location = new System.Drawing.Point(10, 84);
            this.textDigito.Name = "textDigito";
            this.textDigito.ReadOnly = true;
            this.textDigito.Size = new System.Drawing.Size(144, 20);
            this.textDigito.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Dígito(s) Verificador(es)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Referencia Completa";
            // 
            // textReferenciaRes
            // 
            this.textReferenciaRes.Location = new System.Drawing.Point(10, 41);
            this.textReferenciaRes.Name = "textReferenciaRes";
            this.textReferenciaRes.ReadOnly = true;
            this.textReferenciaRes.Size = new System.Drawing.Size(224, 20);
            this.textReferenciaRes.TabIndex = 0;
            // 
            // ayuda
            // 
            this.ayuda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ayuda.BackgroundImage")));
            this.ayuda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ayuda.Location = new System.Drawing.Point(663, 16);
            this.ayuda.Name = "ayuda";
            this.ayuda.Size = new System.Drawing.Size(40, 40);
            this.ayuda.TabIndex = 6;
            this.ayuda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ayuda.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.ayuda, "Ayuda!!");
            this.ayuda.UseVisualStyleBackColor = true;
            this.ayuda.Click += new System.EventHandler(this.ayuda_Click);
            // 
            // calculoMasivo
            // 
            this.calculoMasivo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("calculoMasivo.BackgroundImage")));
            this.calculoMasivo.Location = new System.Drawing.Point(597, 16);
            this.calculoMasivo.Name = "calculoMasivo";
            this.calculoMasivo.Size = new System.Drawing.Size(40, 40);
            this.calculoMasivo.TabIndex = 5;
            this.toolTip1.SetToolTip(this.calculoMasivo, "Cálculo Masivo");
            this.calculoMasivo.UseVisualStyleBackColor = true;
            this.calculoMasivo.Click += new System.EventHandler(this.calculoMasivo_Click);
            // 
            // calcular
            // 
            this.calcular.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("calcular.BackgroundImage")));
            this.calcular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.calcular.Enabled = false;
            this.calcular.Location = new System.Drawing.Point(321, 341);
            this.calcular.Name = "calcular";
            this.calcular.Size = new System.Drawing.Size(91, 43);
            this.calcular.TabIndex = 2;
            this.calcular.Text = "Calcular";
            this.calcular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.calcular.UseVisualStyleBackColor = true;
            this.calcular.Click += new System.EventHandler(this.calcular_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DepositosWinApp.Properties.Resources.AF_LogoDortario_VS_POS_RGB;
            this.pictureBox1.Location = new System.Drawing.Point(13, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(176, 55);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AcceptButton = this.calcular;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 387);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ayuda);
            this.Controls.Add(this.calculoMasivo);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.calcular);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Depósitos Referenciados Dortario :: V2.4";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button calcular;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textReferencia;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textReferenciaRes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textDigito;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelImporte;
        private System.Windows.Forms.Button buttonFecha;
        private System.Windows.Forms.MonthCalendar calendario;
        private System.Windows.Forms.TextBox textFecha;
        private System.Windows.Forms.Label labelFecha;
        private System.Windows.Forms.TextBox textImporte;
        private System.Windows.Forms.Label labelDescripcion;
        private System.Windows.Forms.Button calculoMasivo;
        private System.Windows.Forms.Button ayuda;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
