// Stand-in for the web servers that BrinoZa calls and no machine here reaches: www.nubecita.example
// (the INPC download and the maker's site) and www.registro-recargas.example (activation requests, a
// licence server, so it always refuses). The program reaches it as its HTTP proxy
// (http_proxy=http://127.0.0.1:PORT), so its URLs stay as they are.
// Use: mono servidor.exe PORT INPC_FILE   (INPC_FILE: one "yyyyMM,inpc" line a month, oldest first)
// It listens on 127.0.0.1 alone with a TcpListener: Mono's HttpListener matches a proxied request's host
// only against a wildcard prefix, and a wildcard prefix listens on every address.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Servidor
{
    static class Program
    {
        static void Main(string[] args)
        {
            TcpListener m_escucha = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            m_escucha.Start();
            Console.WriteLine("Servidor sustituto en 127.0.0.1:" + args[0] + ", INPC de " + args[1]);

            while (true)
            {
                using (TcpClient m_cliente = m_escucha.AcceptTcpClient())
                using (NetworkStream m_flujo = m_cliente.GetStream())
                {
                    //Linea de peticion (GET http://servidor/ruta?consulta HTTP/1.1) y encabezados
                    StreamReader m_lector = new StreamReader(m_flujo, Encoding.ASCII);
                    string m_peticion = m_lector.ReadLine() ?? "";
                    while (!string.IsNullOrEmpty(m_lector.ReadLine())) { }
                    string[] m_partes = m_peticion.Split(' ');
                    if (m_partes.Length < 3)
                        continue;
                    Console.WriteLine(m_peticion);
                    Responder(m_flujo, new Uri(new Uri("http://127.0.0.1/"), m_partes[1]), args[1]);
                }
            }
        }

        static void Responder(Stream flujo, Uri url, string archivo)
        {
            string m_estado = "200 OK", m_tipo = "text/html", m_texto;

            switch (url.AbsolutePath)
            {
                case "/recargos/descarga.php":
                    m_tipo = "text/plain";
                    m_texto = Serie(archivo);
                    break;
                case "/app/registro.php":
                    m_texto = Pagina("Solicitud rechazada", "El servidor de registro rechazó la solicitud de activación.");
                    break;
                case "/":
                    m_texto = Pagina("Nubecita Sistemas", "Sistemas para contadores. Contacto: contacto@nubecita.example");
                    break;
                default:
                    m_estado = "404 Not Found";
                    m_texto = Pagina("No encontrado", url.AbsolutePath);
                    break;
            }

            byte[] m_cuerpo = Encoding.UTF8.GetBytes(m_texto);
            byte[] m_encabezado = Encoding.ASCII.GetBytes("HTTP/1.1 " + m_estado + "\r\nContent-Type: " + m_tipo + "; charset=utf-8\r\nContent-Length: " +
                                                          m_cuerpo.Length + "\r\nConnection: close\r\n\r\n");
            flujo.Write(m_encabezado, 0, m_encabezado.Length);
            flujo.Write(m_cuerpo, 0, m_cuerpo.Length);
        }

        //La serie en una linea: año y mes del primer renglon, año y mes del ultimo, y cada inpc en orden
        static string Serie(string archivo)
        {
            List<string> m_fechas = new List<string>();
            List<string> m_valores = new List<string>();
            foreach (string m_linea in File.ReadAllLines(archivo))
            {
                string[] m_campos = m_linea.Split(',');
                int m_fecha;
                if (m_campos.Length == 2 && m_campos[0].Trim().Length == 6 && int.TryParse(m_campos[0], out m_fecha))
                {
                    m_fechas.Add(m_campos[0].Trim());
                    m_valores.Add(m_campos[1].Trim());
                }
            }
            string m_primera = m_fechas[0], m_ultima = m_fechas[m_fechas.Count - 1];
            return int.Parse(m_primera.Substring(0, 4)) + "," + int.Parse(m_primera.Substring(4, 2)) + "," +
                   int.Parse(m_ultima.Substring(0, 4)) + "," + int.Parse(m_ultima.Substring(4, 2)) + "," + string.Join(",", m_valores);
        }

        static string Pagina(string titulo, string texto)
        {
            return "<html><head><title>" + titulo + "</title></head><body><h1>" + titulo + "</h1><p>" + WebUtility.HtmlEncode(texto) + "</p></body></html>";
        }
    }
}
