namespace BrinoZa
{
    partial class formPantallaPrincipal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formPantallaPrincipal));
            this.b_calculo = new System.Windows.Forms.Button();
            this.b_descargas = new System.Windows.Forms.Button();
            this.b_dorravio = new System.Windows.Forms.Button();
            this.p_barra_calculo = new System.Windows.Forms.Panel();
            this.p_barra_descargas = new System.Windows.Forms.Panel();
            this.p_barra_dorravio = new System.Windows.Forms.Panel();
            this.p_calculo = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.b_calcular = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.t_importe_final = new System.Windows.Forms.TextBox();
            this.t_recargo = new System.Windows.Forms.TextBox();
            this.t_actualizacion = new System.Windows.Forms.TextBox();
            this.t_fecha_final = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.t_fecha_inicial = new System.Windows.Forms.TextBox();
            this.t_importe = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ch_incluye_actualizacion = new System.Windows.Forms.CheckBox();
            this.r_prorroga = new System.Windows.Forms.RadioButton();
            this.r_mora = new System.Windows.Forms.RadioButton();
            this.p_descargas = new System.Windows.Forms.Panel();
            this.b_actualizar = new System.Windows.Forms.Button();
            this.l_fin = new System.Windows.Forms.Label();
            this.l_inicio = new System.Windows.Forms.Label();
            this.l_tabla = new System.Windows.Forms.Label();
            this.p_dorravio = new System.Windows.Forms.Panel();
            this.l_telefono = new System.Windows.Forms.Label();
            this.l_email = new System.Windows.Forms.Label();
            this.l_empresa = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.wb_descarga = new System.Windows.Forms.WebBrowser();
            this.p_calculo.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.p_descargas.SuspendLayout();
            this.p_dorravio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // b_calculo
            // 
            this.b_calculo.BackColor = System.Drawing.Color.FromArgb(22, 45, 86);
            this.b_calculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_calculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_calculo.ForeColor = System.Drawing.Color.White;
            this.b_calculo.Location = new System.Drawing.Point(2, 0);
            this.b_calculo.Name = "b_calculo";
            this.b_calculo.Size = new System.Drawing.Size(108, 37);
            this.b_calculo.TabIndex = 0;
            this.b_calculo.Text = "Calculo";
            this.b_calculo.UseVisualStyleBackColor = false;
            this.b_calculo.Click += new System.EventHandler(this.b_calculo_Click);
            // 
            // b_descargas
            // 
            this.b_descargas.BackColor = System.Drawing.Color.FromArgb(22, 45, 86);
            this.b_descargas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_descargas.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_descargas.ForeColor = System.Drawing.Color.White;
            this.b_descargas.Location = new System.Drawing.Point(109, 0);
            this.b_descargas.Name = "b_descargas";
            this.b_descargas.Size = new System.Drawing.Size(109, 37);
            this.b_descargas.TabIndex = 1;
            this.b_descargas.Text = "Descargas";
            this.b_descargas.UseVisualStyleBackColor = false;
            this.b_descargas.Click += new System.EventHandler(this.b_descargas_Click);
            // 
            // b_dorravio
            // 
            this.b_dorravio.BackColor = System.Drawing.Color.FromArgb(22, 45, 86);
            this.b_dorravio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_dorravio.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_dorravio.ForeColor = System.Drawing.Color.White;
            this.b_dorravio.Location = new System.Drawing.Point(217, 0);
            this.b_dorravio.Name = "b_dorravio";
            this.b_dorravio.Size = new System.Drawing.Size(109, 37);
            this.b_dorravio.TabIndex = 2;
            this.b_dorravio.Text = "Nubecita";
            this.b_dorravio.UseVisualStyleBackColor = false;
            this.b_dorravio.Click += new System.EventHandler(this.b_dorravio_Click);
            // 
            // p_barra_calculo
            // 
            this.p_barra_calculo.BackColor = System.Drawing.Color.Red;
            this.p_barra_calculo.Location = new System.Drawing.Point(2, 36);
            this.p_barra_calculo.Name = "p_barra_calculo";
            this.p_barra_calculo.Size = new System.Drawing.Size(108, 4);
            this.p_barra_calculo.TabIndex = 3;
            // 
            // p_barra_descargas
            // 
            this.p_barra_descargas.BackColor = System.Drawing.Color.Red;
            this.p_barra_descargas.Location = new System.Drawing.Point(109, 36);
            this.p_barra_descargas.Name = "p_barra_descargas";
            this.p_barra_descargas.Size = new System.Drawing.Size(108, 4);
            this.p_barra_descargas.TabIndex = 4;
            this.p_barra_descargas.Visible = false;
            // 
            // p_barra_dorravio
            // 
            this.p_barra_dorravio.BackColor = System.Drawing.Color.Red;
            this.p_barra_dorravio.Location = new System.Drawing.Point(218, 36);
            this.p_barra_dorravio.Name = "p_barra_dorravio";
            this.p_barra_dorravio.Size = new System.Drawing.Size(108, 4);
            this.p_barra_dorravio.TabIndex = 5;
            this.p_barra_dorravio.Visible = false;
            // 
            // p_calculo
            // 
            this.p_calculo.BackColor = System.Drawing.Color.White;
            this.p_calculo.Controls.Add(this.groupBox3);
            this.p_calculo.Controls.Add(this.groupBox2);
            this.p_calculo.Controls.Add(this.groupBox1);
            this.p_calculo.Location = new System.Drawing.Point(2, 40);
            this.p_calculo.Name = "p_calculo";
            this.p_calculo.Size = new System.Drawing.Size(324, 475);
            this.p_calculo.TabIndex = 6;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.b_calcular);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.t_importe_final);
            this.groupBox3.Controls.Add(this.t_recargo);
            this.groupBox3.Controls.Add(this.t_actualizacion);
            this.groupBox3.Controls.Add(this.t_fecha_final);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(11, 161);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(301, 164);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Datos finales:";
            // 
            // b_calcular
            // 
            this.b_calcular.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("b_calcular.BackgroundImage")));
            this.b_calcular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.b_calcular.FlatAppearance.BorderSize = 0;
            this.b_calcular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_calcular.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_calcular.ForeColor = System.Drawing.Color.White;
            this.b_calcular.Location = new System.Drawing.Point(210, 121);
            this.b_calcular.Name = "b_calcular";
            this.b_calcular.Size = new System.Drawing.Size(75, 33);
            this.b_calcular.TabIndex = 8;
            this.b_calcular.Text = "Calcular";
            this.b_calcular.UseVisualStyleBackColor = true;
            this.b_calcular.Click += new System.EventHandler(this.b_calcular_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 17);
            this.label6.TabIndex = 7;
            this.label6.Text = "Importe";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 73);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Recargo";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 17);
            this.label4.TabIndex = 5;
            this.label4.Text = "Actualización";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Fecha";
            // 
            // t_importe_final
            // 
            this.t_importe_final.Enabled = false;
            this.t_importe_final.Location = new System.Drawing.Point(96, 95);
            this.t_importe_final.Name = "t_importe_final";
            this.t_importe_final.Size = new System.Drawing.Size(189, 23);
            this.t_importe_final.TabIndex = 3;
            this.t_importe_final.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // t_recargo
            // 
            this.t_recargo.Enabled = false;
            this.t_recargo.Location = new System.Drawing.Point(96, 70);
            this.t_recargo.Name = "t_recargo";
            this.t_recargo.Size = new System.Drawing.Size(189, 23);
            this.t_recargo.TabIndex = 2;
            this.t_recargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // t_actualizacion
            // 
            this.t_actualizacion.Enabled = false;
            this.t_actualizacion.Location = new System.Drawing.Point(96, 45);
            this.t_actualizacion.Name = "t_actualizacion";
            this.t_actualizacion.Size = new System.Drawing.Size(189, 23);
            this.t_actualizacion.TabIndex = 1;
            this.t_actualizacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // t_fecha_final
            // 
            this.t_fecha_final.Location = new System.Drawing.Point(96, 20);
            this.t_fecha_final.Name = "t_fecha_final";
            this.t_fecha_final.Size = new System.Drawing.Size(189, 23);
            this.t_fecha_final.TabIndex = 0;
            this.t_fecha_final.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.t_fecha_final_KeyPress);
            this.t_fecha_final.Leave += new System.EventHandler(this.t_fecha_final_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.t_fecha_inicial);
            this.groupBox2.Controls.Add(this.t_importe);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(11, 75);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(301, 80);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Datos iniciales:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Fecha";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Importe";
            // 
            // t_fecha_inicial
            // 
            this.t_fecha_inicial.Location = new System.Drawing.Point(67, 45);
            this.t_fecha_inicial.Name = "t_fecha_inicial";
            this.t_fecha_inicial.Size = new System.Drawing.Size(218, 23);
            this.t_fecha_inicial.TabIndex = 1;
            this.t_fecha_inicial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.t_fecha_inicial_KeyPress);
            this.t_fecha_inicial.Leave += new System.EventHandler(this.t_fecha_inicial_Leave);
            // 
            // t_importe
            // 
            this.t_importe.Location = new System.Drawing.Point(67, 20);
            this.t_importe.Name = "t_importe";
            this.t_importe.Size = new System.Drawing.Size(218, 23);
            this.t_importe.TabIndex = 0;
            this.t_importe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.t_importe_KeyPress);
            this.t_importe.Leave += new System.EventHandler(this.t_importe_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ch_incluye_actualizacion);
            this.groupBox1.Controls.Add(this.r_prorroga);
            this.groupBox1.Controls.Add(this.r_mora);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(11, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(301, 62);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Recargos por:";
            // 
            // ch_incluye_actualizacion
            // 
            this.ch_incluye_actualizacion.AutoSize = true;
            this.ch_incluye_actualizacion.Location = new System.Drawing.Point(122, 37);
            this.ch_incluye_actualizacion.Name = "ch_incluye_actualizacion";
            this.ch_incluye_actualizacion.Size = new System.Drawing.Size(157, 21);
            this.ch_incluye_actualizacion.TabIndex = 2;
            this.ch_incluye_actualizacion.Text = "Incluye actualización";
            this.ch_incluye_actualizacion.UseVisualStyleBackColor = true;
            this.ch_incluye_actualizacion.Visible = false;
            // 
            // r_prorroga
            // 
            this.r_prorroga.AutoSize = true;
            this.r_prorroga.BackColor = System.Drawing.Color.White;
            this.r_prorroga.Location = new System.Drawing.Point(122, 17);
            this.r_prorroga.Name = "r_prorroga";
            this.r_prorroga.Size = new System.Drawing.Size(82, 21);
            this.r_prorroga.TabIndex = 1;
            this.r_prorroga.Text = "Prórroga";
            this.r_prorroga.UseVisualStyleBackColor = false;
            this.r_prorroga.CheckedChanged += new System.EventHandler(this.r_prorroga_CheckedChanged);
            // 
            // r_mora
            // 
            this.r_mora.AutoSize = true;
            this.r_mora.Location = new System.Drawing.Point(7, 17);
            this.r_mora.Name = "r_mora";
            this.r_mora.Size = new System.Drawing.Size(58, 21);
            this.r_mora.TabIndex = 0;
            this.r_mora.Text = "Mora";
            this.r_mora.UseVisualStyleBackColor = true;
            this.r_mora.CheckedChanged += new System.EventHandler(this.r_mora_CheckedChanged);
            // 
            // p_descargas
            // 
            this.p_descargas.BackColor = System.Drawing.Color.White;
            this.p_descargas.Controls.Add(this.b_actualizar);
            this.p_descargas.Controls.Add(this.l_fin);
            this.p_descargas.Controls.Add(this.l_inicio);
            this.p_descargas.Controls.Add(this.l_tabla);
            this.p_descargas.Location = new System.Drawing.Point(333, 40);
            this.p_descargas.Name = "p_descargas";
            this.p_descargas.Size = new System.Drawing.Size(324, 475);
            this.p_descargas.TabIndex = 7;
            this.p_descargas.Visible = false;
            // 
            // b_actualizar
            // 
            this.b_actualizar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("b_actualizar.BackgroundImage")));
            this.b_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.b_actualizar.FlatAppearance.BorderSize = 0;
            this.b_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_actualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b_actualizar.ForeColor = System.Drawing.Color.White;
            this.b_actualizar.Location = new System.Drawing.Point(228, 431);
            this.b_actualizar.Name = "b_actualizar";
            this.b_actualizar.Size = new System.Drawing.Size(83, 33);
            this.b_actualizar.TabIndex = 3;
            this.b_actualizar.Text = "Actualizar";
            this.b_actualizar.UseVisualStyleBackColor = true;
            this.b_actualizar.Click += new System.EventHandler(this.b_actualizar_Click);
            // 
            // l_fin
            // 
            this.l_fin.AutoSize = true;
            this.l_fin.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_fin.Location = new System.Drawing.Point(3, 70);
            this.l_fin.Name = "l_fin";
            this.l_fin.Size = new System.Drawing.Size(40, 22);
            this.l_fin.TabIndex = 2;
            this.l_fin.Text = "Fin:";
            // 
            // l_inicio
            // 
            this.l_inicio.AutoSize = true;
            this.l_inicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_inicio.Location = new System.Drawing.Point(3, 45);
            this.l_inicio.Name = "l_inicio";
            this.l_inicio.Size = new System.Drawing.Size(56, 22);
            this.l_inicio.TabIndex = 1;
            this.l_inicio.Text = "Inicio:";
            // 
            // l_tabla
            // 
            this.l_tabla.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_tabla.Location = new System.Drawing.Point(3, 7);
            this.l_tabla.Name = "l_tabla";
            this.l_tabla.Size = new System.Drawing.Size(318, 20);
            this.l_tabla.TabIndex = 0;
            this.l_tabla.Text = "La tabla de INPC abarca el periodo";
            this.l_tabla.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // p_dorravio
            // 
            this.p_dorravio.BackColor = System.Drawing.Color.White;
            this.p_dorravio.Controls.Add(this.l_telefono);
            this.p_dorravio.Controls.Add(this.l_email);
            this.p_dorravio.Controls.Add(this.l_empresa);
            this.p_dorravio.Controls.Add(this.label8);
            this.p_dorravio.Controls.Add(this.pictureBox1);
            this.p_dorravio.Location = new System.Drawing.Point(663, 40);
            this.p_dorravio.Name = "p_dorravio";
            this.p_dorravio.Size = new System.Drawing.Size(324, 475);
            this.p_dorravio.TabIndex = 8;
            this.p_dorravio.Visible = false;
            this.p_dorravio.Click += new System.EventHandler(this.p_dorravio_Click);
            this.p_dorravio.Paint += new System.Windows.Forms.PaintEventHandler(this.p_dorravio_Paint);
            // 
            // l_telefono
            // 
            this.l_telefono.AutoSize = true;
            this.l_telefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_telefono.ForeColor = System.Drawing.Color.FromArgb(22, 45, 86);
            this.l_telefono.Location = new System.Drawing.Point(105, 289);
            this.l_telefono.Name = "l_telefono";
            this.l_telefono.Size = new System.Drawing.Size(111, 13);
            this.l_telefono.TabIndex = 6;
            this.l_telefono.Text = "Tel. (000)0000000";
            this.l_telefono.Click += new System.EventHandler(this.l_telefono_Click);
            // 
            // l_email
            // 
            this.l_email.AutoSize = true;
            this.l_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_email.ForeColor = System.Drawing.Color.FromArgb(22, 45, 86);
            this.l_email.Location = new System.Drawing.Point(68, 273);
            this.l_email.Name = "l_email";
            this.l_email.Size = new System.Drawing.Size(195, 13);
            this.l_email.TabIndex = 5;
            this.l_email.Text = "Email: contacto@nubecita.example";
            this.l_email.Click += new System.EventHandler(this.l_email_Click);
            // 
            // l_empresa
            // 
            this.l_empresa.AutoSize = true;
            this.l_empresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l_empresa.ForeColor = System.Drawing.Color.FromArgb(22, 45, 86);
            this.l_empresa.Location = new System.Drawing.Point(39, 257);
            this.l_empresa.Name = "l_empresa";
            this.l_empresa.Size = new System.Drawing.Size(265, 13);
            this.l_empresa.TabIndex = 4;
            this.l_empresa.Text = "Nubecita Sistemas S.A. de C.V.";
            this.l_empresa.Click += new System.EventHandler(this.l_empresa_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(53, 238);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(224, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Haz clic en el logo para visitar nubecita.example";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(56, 79);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(219, 146);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // wb_descarga
            // 
            this.wb_descarga.Location = new System.Drawing.Point(993, 40);
            this.wb_descarga.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_descarga.Name = "wb_descarga";
            this.wb_descarga.ScriptErrorsSuppressed = true;
            this.wb_descarga.Size = new System.Drawing.Size(324, 475);
            this.wb_descarga.TabIndex = 9;
            this.wb_descarga.Visible = false;
            this.wb_descarga.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wb_descarga_DocumentCompleted);
            // 
            // formPantallaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1345, 516);
            this.Controls.Add(this.wb_descarga);
            this.Controls.Add(this.p_dorravio);
            this.Controls.Add(this.p_descargas);
            this.Controls.Add(this.p_calculo);
            this.Controls.Add(this.p_barra_dorravio);
            this.Controls.Add(this.p_barra_descargas);
            this.Controls.Add(this.p_barra_calculo);
            this.Controls.Add(this.b_dorravio);
            this.Controls.Add(this.b_descargas);
            this.Controls.Add(this.b_calculo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "formPantallaPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BrinoZa";
            this.Load += new System.EventHandler(this.formPantallaPrincipal_Load);
            this.p_calculo.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.p_descargas.ResumeLayout(false);
            this.p_descargas.PerformLayout();
            this.p_dorravio.ResumeLayout(false);
            this.p_dorravio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button b_calculo;
        private System.Windows.Forms.Button b_descargas;
        private System.Windows.Forms.Button b_dorravio;
        private System.Windows.Forms.Panel p_barra_calculo;
        private System.Windows.Forms.Panel p_barra_descargas;
        private System.Windows.Forms.Panel p_barra_dorravio;
        private System.Windows.Forms.Panel p_calculo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button b_calcular;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox t_importe_final;
        private System.Windows.Forms.TextBox t_recargo;
        private System.Windows.Forms.TextBox t_actualizacion;
        private System.Windows.Forms.TextBox t_fecha_final;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox t_fecha_inicial;
        private System.Windows.Forms.TextBox t_importe;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ch_incluye_actualizacion;
        private System.Windows.Forms.RadioButton r_prorroga;
        private System.Windows.Forms.RadioButton r_mora;
        private System.Windows.Forms.Panel p_descargas;
        private System.Windows.Forms.Label l_tabla;
        private System.Windows.Forms.Button b_actualizar;
        private System.Windows.Forms.Label l_fin;
        private System.Windows.Forms.Label l_inicio;
        private System.Windows.Forms.Panel p_dorravio;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label l_telefono;
        private System.Windows.Forms.Label l_email;
        private System.Windows.Forms.Label l_empresa;
        private System.Windows.Forms.WebBrowser wb_descarga;
    }
}
