/*
 * Lays out a fixed-border dialog with a pair of radio buttons and two panels: one takes an
 * activation code and the other takes a name and an email typed twice. A web browser control sits
 * beside them. The designer's resource file supplies the button images and the icon, and every
 * event handler wired here lives in the other half of this class.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BrinoZa

{
    partial class formBrinoZa
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is released here, and only when called with
            // disposing true. The base form disposes the child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formBrinoZa));
            this.wb_solicitud = new System.Windows.Forms.WebBrowser();
            this.p_solicitud = new System.Windows.Forms.Panel();
            this.b_solicitar = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.t_email2 = new System.Windows.Forms.TextBox();
            this.t_email = new System.Windows.Forms.TextBox();
            this.t_nombre = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.p_activacion = new System.Windows.Forms.Panel();
            this.b_activar = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.t_activacion = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.r_solicitar = new System.Windows.Forms.RadioButton();
            this.r_activar = new System.Windows.Forms.RadioButton();
            this.p_solicitud.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.p_activacion.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wb_solicitud
            // 
            this.wb_solicitud.Location = new System.Drawing.Point(327, 60);
            this.wb_solicitud.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_solicitud.Name = "wb_solicitud";
            this.wb_solicitud.ScriptErrorsSuppressed = true;
            this.wb_solicitud.Size = new System.Drawing.Size(317, 449);
            this.wb_solicitud.TabIndex = 3;
            this.wb_solicitud.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_solicitud_DocumentCompleted);
            // 
            // p_solicitud
            // 
            this.p_solicitud.BackColor = System.Drawing.Color.White;
            this.p_solicitud.Controls.Add(this.b_solicitar);
            this.p_solicitud.Controls.Add(this.groupBox3);
            this.p_solicitud.Location = new System.Drawing.Point(4, 209);
            this.p_solicitud.Name = "p_solicitud";
            this.p_solicitud.Size = new System.Drawing.Size(317, 204);
            this.p_solicitud.TabIndex = 2;
            // 
            // b_solicitar
            // 
            this.b_solicitar.BackColor = System.Drawing.Color.Transparent;
            this.b_solicitar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("b_solicitar.BackgroundImage")));
            this.b_solicitar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.b_solicitar.FlatAppearance.BorderSize = 0;
            this.b_solicitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_solicitar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_solicitar.ForeColor = System.Drawing.Color.White;
            this.b_solicitar.Location = new System.Drawing.Point(105, 150);
            this.b_solicitar.Name = "b_solicitar";
            this.b_solicitar.Size = new System.Drawing.Size(102, 34);
            this.b_solicitar.TabIndex = 1;
            this.b_solicitar.Text = "Solicitar";
            this.b_solicitar.UseVisualStyleBackColor = false;
            this.b_solicitar.Click += new System.EventHandler(this.b_solicitar_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.t_email2);
            this.groupBox3.Controls.Add(this.t_email);
            this.groupBox3.Controls.Add(this.t_nombre);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(7, 15);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(307, 129);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Complete los siguientes datos para solicitar un código de activación";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Confirmar Email";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Email";
            // 
            // t_email2
            // 
            this.t_email2.Location = new System.Drawing.Point(120, 87);
            this.t_email2.Name = "t_email2";
            this.t_email2.Size = new System.Drawing.Size(181, 23);
            this.t_email2.TabIndex = 3;
            this.t_email2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.t_email2_KeyPress);
            // 
            // t_email
            // 
            this.t_email.Location = new System.Drawing.Point(92, 60);
            this.t_email.Name = "t_email";
            this.t_email.Size = new System.Drawing.Size(209, 23);
            this.t_email.TabIndex = 2;
            this.t_email.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.t_email_KeyPress);
            // 
            // t_nombre
            // 
            this.t_nombre.Location = new System.Drawing.Point(92, 33);
            this.t_nombre.Name = "t_nombre";
            this.t_nombre.Size = new System.Drawing.Size(209, 23);
            this.t_nombre.TabIndex = 1;
            this.t_nombre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.t_nombre_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nombre";
            // 
            // p_activacion
            // 
            this.p_activacion.Controls.Add(this.b_activar);
            this.p_activacion.Controls.Add(this.groupBox2);
            this.p_activacion.Location = new System.Drawing.Point(4, 60);
            this.p_activacion.Name = "p_activacion";
            this.p_activacion.Size = new System.Drawing.Size(317, 130);
            this.p_activacion.TabIndex = 1;
            // 
            // b_activar
            // 
            this.b_activar.BackColor = System.Drawing.Color.Transparent;
            this.b_activar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("b_activar.BackgroundImage")));
            this.b_activar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.b_activar.FlatAppearance.BorderSize = 0;
            this.b_activar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_activar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_activar.ForeColor = System.Drawing.Color.White;
            this.b_activar.Location = new System.Drawing.Point(105, 76);
            this.b_activar.Name = "b_activar";
            this.b_activar.Size = new System.Drawing.Size(102, 34);
            this.b_activar.TabIndex = 2;
            this.b_activar.Text = "Activar";
            this.b_activar.UseVisualStyleBackColor = false;
            this.b_activar.Click += new System.EventHandler(this.b_activar_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.t_activacion);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(7, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(302, 51);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Código de activación";
            // 
            // t_activacion
            // 
            this.t_activacion.Location = new System.Drawing.Point(6, 19);
            this.t_activacion.Name = "t_activacion";
            this.t_activacion.Size = new System.Drawing.Size(290, 23);
            this.t_activacion.TabIndex = 0;
            this.t_activacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.t_activacion_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.r_solicitar);
            this.groupBox1.Controls.Add(this.r_activar);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(301, 41);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // r_solicitar
            // 
            this.r_solicitar.AutoSize = true;
            this.r_solicitar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r_solicitar.Location = new System.Drawing.Point(152, 14);
            this.r_solicitar.Name = "r_solicitar";
            this.r_solicitar.Size = new System.Drawing.Size(143, 21);
            this.r_solicitar.TabIndex = 1;
            this.r_solicitar.TabStop = true;
            this.r_solicitar.Text = "Solicitar activación";
            this.r_solicitar.UseVisualStyleBackColor = true;
            this.r_solicitar.CheckedChanged += new System.EventHandler(this.r_solicitar_CheckedChanged);
            // 
            // r_activar
            // 
            this.r_activar.AutoSize = true;
            this.r_activar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r_activar.ForeColor = System.Drawing.Color.Black;
            this.r_activar.Location = new System.Drawing.Point(16, 14);
            this.r_activar.Name = "r_activar";
            this.r_activar.Size = new System.Drawing.Size(69, 21);
            this.r_activar.TabIndex = 0;
            this.r_activar.TabStop = true;
            this.r_activar.Text = "Activar";
            this.r_activar.UseVisualStyleBackColor = true;
            this.r_activar.CheckedChanged += new System.EventHandler(this.r_activar_CheckedChanged);
            // 
            // formBrinoZa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(821, 516);
            this.Controls.Add(this.p_solicitud);
            this.Controls.Add(this.wb_solicitud);
            this.Controls.Add(this.p_activacion);
            this.Controls.Add(this.groupBox1);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "formBrinoZa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BrinoZa";
            this.Load += new System.EventHandler(this.formBrinoZa_Load);
            this.p_solicitud.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.p_activacion.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// The designer creates these controls. The other half of the class moves the panels and
        /// the browser and switches their visibility at run time.
        /// </summary>
        private GroupBox groupBox1;
        private RadioButton r_solicitar;
        private RadioButton r_activar;
        private Button b_activar;
        private GroupBox groupBox2;
        private TextBox t_activacion;
        private Panel p_activacion;
        private Panel p_solicitud;
        private Button b_solicitar;
        private GroupBox groupBox3;
        private Label label3;
        private Label label2;
        private TextBox t_email2;
        private TextBox t_email;
        private TextBox t_nombre;
        private Label label1;
        /// <summary>
        /// It is placed at x 327. After Load narrows the form to 342 wide, it stays mostly
        /// off-screen until b_solicitar_Click moves it to (4, 59).
        /// </summary>
        private WebBrowser wb_solicitud;
    }
}
