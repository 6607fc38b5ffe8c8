using System.Diagnostics;

namespace JalroZo
{
	public partial class frmRestaurarDB : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRestaurarDB));
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.cbEditarSL = new System.Windows.Forms.CheckBox();
			this.txtServidor = new System.Windows.Forms.TextBox();
			this.txtNameBD = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.btnExaminarRuta = new System.Windows.Forms.Button();
			this.btnExaminar = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtRutaDestino = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtDirPathBackup = new System.Windows.Forms.TextBox();
			this.btnRestaurar = new System.Windows.Forms.Button();
			this.btnRegresar = new System.Windows.Forms.Button();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.cbEditarSL);
			this.GroupBox1.Controls.Add(this.txtServidor);
			this.GroupBox1.Controls.Add(this.txtNameBD);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Controls.Add(this.btnExaminarRuta);
			this.GroupBox1.Controls.Add(this.btnExaminar);
			this.GroupBox1.Controls.Add(this.label4);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Controls.Add(this.txtRutaDestino);
			this.GroupBox1.Controls.Add(this.Label3);
			this.GroupBox1.Controls.Add(this.txtDirPathBackup);
			this.GroupBox1.Location = new System.Drawing.Point(7, 7);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(658, 177);
			this.GroupBox1.TabIndex = 42;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "Informacion de la Copia de Seguridad a Restaurar";
			//
			//cbEditarSL
			//
			this.cbEditarSL.AutoSize = true;
			this.cbEditarSL.Location = new System.Drawing.Point(13, 146);
			this.cbEditarSL.Name = "cbEditarSL";
			this.cbEditarSL.Size = new System.Drawing.Size(179, 17);
			this.cbEditarSL.TabIndex = 32;
			this.cbEditarSL.Text = "Editar Nombre de Servidor Local";
			this.cbEditarSL.UseVisualStyleBackColor = true;
			this.cbEditarSL.CheckedChanged += new System.EventHandler(this.cbEditarSL_CheckedChanged);
			//
			//txtServidor
			//
			this.txtServidor.BackColor = System.Drawing.Color.FromArgb((int)(192), (int)(255), (int)(192));
			this.txtServidor.Font = new System.Drawing.Font("Courier New", 8f, System.Drawing.FontStyle.Bold);
			this.txtServidor.Location = new System.Drawing.Point(162, 29);
			this.txtServidor.Name = "txtServidor";
			this.txtServidor.ReadOnly = true;
			this.txtServidor.Size = new System.Drawing.Size(184, 20);
			this.txtServidor.TabIndex = 30;
			this.txtServidor.Text = "(local)";
			//
			//txtNameBD
			//
			this.txtNameBD.BackColor = System.Drawing.Color.FromArgb((int)(192), (int)(255), (int)(192));
			this.txtNameBD.Font = new System.Drawing.Font("Courier New", 8f, System.Drawing.FontStyle.Bold);
			this.txtNameBD.Location = new System.Drawing.Point(461, 29);
			this.txtNameBD.Name = "txtNameBD";
			this.txtNameBD.ReadOnly = true;
			this.txtNameBD.ShortcutsEnabled = false;
			this.txtNameBD.Size = new System.Drawing.Size(184, 20);
			this.txtNameBD.TabIndex = 30;
			this.txtNameBD.Text = "DBJALROZO";
			this.txtNameBD.UseSystemPasswordChar = true;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(10, 32);
			this.Label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(106, 13);
			this.Label1.TabIndex = 19;
			this.Label1.Text = "Nombre del Servidor:";
			//
			//btnExaminarRuta
			//
			this.btnExaminarRuta.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExaminarRuta.Location = new System.Drawing.Point(568, 118);
			this.btnExaminarRuta.Name = "btnExaminarRuta";
			this.btnExaminarRuta.Size = new System.Drawing.Size(77, 25);
			this.btnExaminarRuta.TabIndex = 21;
			this.btnExaminarRuta.Text = "EXAMINAR";
			this.btnExaminarRuta.UseVisualStyleBackColor = true;
			this.btnExaminarRuta.Click += new System.EventHandler(this.btnExaminarRuta_Click);
			//
			//btnExaminar
			//
			this.btnExaminar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExaminar.Location = new System.Drawing.Point(568, 76);
			this.btnExaminar.Name = "btnExaminar";
			this.btnExaminar.Size = new System.Drawing.Size(77, 25);
			this.btnExaminar.TabIndex = 21;
			this.btnExaminar.Text = "EXAMINAR";
			this.btnExaminar.UseVisualStyleBackColor = true;
			this.btnExaminar.Click += new System.EventHandler(this.btnExaminar_Click);
			//
			//label4
			//
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Courier New", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Blue;
			this.label4.Location = new System.Drawing.Point(10, 103);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(448, 14);
			this.label4.TabIndex = 24;
			this.label4.Text = "RUTA PARA LA BASE DE DATOS DONDE SE VA ALMACENAR EN EL SERVIDOR";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(351, 32);
			this.Label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(80, 13);
			this.Label2.TabIndex = 22;
			this.Label2.Text = "Base de Datos:";
			//
			//txtRutaDestino
			//
			this.txtRutaDestino.Enabled = false;
			this.txtRutaDestino.Font = new System.Drawing.Font("Courier New", 8f, System.Drawing.FontStyle.Bold);
			this.txtRutaDestino.Location = new System.Drawing.Point(13, 120);
			this.txtRutaDestino.Name = "txtRutaDestino";
			this.txtRutaDestino.Size = new System.Drawing.Size(549, 20);
			this.txtRutaDestino.TabIndex = 25;
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(10, 61);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(243, 13);
			this.Label3.TabIndex = 24;
			this.Label3.Text = "Ruta de Copia de Seguridad de la Base de Datos:";
			//
			//txtDirPathBackup
			//
			this.txtDirPathBackup.Enabled = false;
			this.txtDirPathBackup.Font = new System.Drawing.Font("Courier New", 8f, System.Drawing.FontStyle.Bold);
			this.txtDirPathBackup.Location = new System.Drawing.Point(13, 78);
			this.txtDirPathBackup.Name = "txtDirPathBackup";
			this.txtDirPathBackup.Size = new System.Drawing.Size(549, 20);
			this.txtDirPathBackup.TabIndex = 25;
			//
			//btnRestaurar
			//
			this.btnRestaurar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnRestaurar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnRestaurar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRestaurar.Image = global::JalroZo.Properties.Resources.Change_Disk;
			this.btnRestaurar.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.btnRestaurar.Location = new System.Drawing.Point(223, 189);
			this.btnRestaurar.Margin = new System.Windows.Forms.Padding(2);
			this.btnRestaurar.Name = "btnRestaurar";
			this.btnRestaurar.Size = new System.Drawing.Size(80, 42);
			this.btnRestaurar.TabIndex = 41;
			this.btnRestaurar.Text = "RESTAURAR COPIA";
			this.btnRestaurar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRestaurar.UseVisualStyleBackColor = true;
			this.btnRestaurar.Click += new System.EventHandler(this.btnRestaurar_Click);
			//
			//btnRegresar
			//
			this.btnRegresar.BackColor = System.Drawing.Color.Teal;
			this.btnRegresar.FlatAppearance.BorderSize = 0;
			this.btnRegresar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRegresar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Bold);
			this.btnRegresar.ForeColor = System.Drawing.Color.White;
			this.btnRegresar.Image = ((System.Drawing.Image)(resources.GetObject("btnRegresar.Image")));
			this.btnRegresar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRegresar.Location = new System.Drawing.Point(622, 189);
			this.btnRegresar.Name = "btnRegresar";
			this.btnRegresar.Size = new System.Drawing.Size(43, 42);
			this.btnRegresar.TabIndex = 116;
			this.btnRegresar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRegresar.UseVisualStyleBackColor = false;
			this.btnRegresar.Click += new System.EventHandler(this.btnRegresar_Click);
			//
			//frmRestaurarDB
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(675, 236);
			this.ControlBox = false;
			this.Controls.Add(this.btnRegresar);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.btnRestaurar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRestaurarDB";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RESTAURAR BASE DE DATOS";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(false);

		}

		internal System.Windows.Forms.GroupBox GroupBox1;
		private System.Windows.Forms.CheckBox cbEditarSL;
		private System.Windows.Forms.TextBox txtServidor;
		private System.Windows.Forms.TextBox txtNameBD;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.Button btnExaminarRuta;
		internal System.Windows.Forms.Button btnExaminar;
		internal System.Windows.Forms.Label label4;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.TextBox txtRutaDestino;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.TextBox txtDirPathBackup;
		internal System.Windows.Forms.Button btnRestaurar;

		public System.Windows.Forms.Button btnRegresar;
	}
}
