// Stand-in for the company's SMTP server: EHLO, STARTTLS (certificate made by ./cert), AUTH LOGIN/PLAIN against the
// configured user and password, MAIL/RCPT/DATA/RSET/NOOP/QUIT. Each message is written, raw, as a .eml file.
// Usage: Smtp <mail folder> [--port 2525] [--user U] [--password P] [--cert file.crt] [--key file.key]
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;

var opciones = new Dictionary<string, string>
{
    ["--port"] = "2525", ["--user"] = "caja@enterprise.local", ["--password"] = "enterprise-smtp",
    ["--cert"] = "/var/lib/enterprise-smtp/smtp.crt", ["--key"] = "/var/lib/enterprise-smtp/smtp.key"
};
string carpeta = null;
for (int i = 0; i < args.Length; i++)
{
    if (args[i].StartsWith("--") && i + 1 < args.Length) opciones[args[i]] = args[++i];
    else carpeta = args[i];
}
if (carpeta == null)
{
    Console.Error.WriteLine("Usage: Smtp <mail folder> [--port 2525] [--user U] [--password P] [--cert crt] [--key key]");
    return 2;
}
Directory.CreateDirectory(carpeta);
var certificado = X509Certificate2.CreateFromPemFile(opciones["--cert"], opciones["--key"]);
var escucha = new TcpListener(IPAddress.Loopback, int.Parse(opciones["--port"]));
escucha.Start();
Console.WriteLine($"SMTP stand-in on 127.0.0.1:{opciones["--port"]}, mail to {Path.GetFullPath(carpeta)}");
while (true)
{
    var cliente = await escucha.AcceptTcpClientAsync();
    _ = Task.Run(async () =>
    {
        try { using (cliente) await Sesion.Atender(cliente.GetStream(), certificado, opciones["--user"], opciones["--password"], carpeta); }
        catch (Exception e) { Console.WriteLine("session ended: " + e.GetBaseException().Message); }
    });
}

static class Sesion
{
    public static async Task Atender(Stream red, X509Certificate2 certificado, string usuario, string clave, string carpeta)
    {
        var canal = new Canal(red);
        bool tls = false, autenticado = false;
        string remitente = null;
        var destinos = new List<string>();
        await canal.Escribir("220 127.0.0.1 ESMTP");
        while (true)
        {
            string linea = await canal.Leer();
            if (linea == null) return;
            string verbo = linea.Split(' ')[0].ToUpperInvariant();
            string resto = linea.Length > verbo.Length ? linea.Substring(verbo.Length + 1) : "";
            switch (verbo)
            {
                case "EHLO":
                    await canal.Escribir("250-127.0.0.1\r\n250-8BITMIME\r\n" + (tls ? "250 AUTH LOGIN PLAIN" : "250 STARTTLS"));
                    break;
                case "HELO":
                case "NOOP":
                    await canal.Escribir("250 OK");
                    break;
                case "STARTTLS":
                    if (tls) { await canal.Escribir("503 TLS already active"); break; }
                    await canal.Escribir("220 Ready to start TLS");
                    var ssl = new SslStream(red, false);
                    await ssl.AuthenticateAsServerAsync(certificado);
                    canal = new Canal(ssl);
                    tls = true;
                    autenticado = false;
                    remitente = null;
                    destinos.Clear();
                    break;
                case "AUTH":
                    if (!tls) { await canal.Escribir("530 Must issue a STARTTLS command first"); break; }
                    string[] partes = resto.Split(' ');
                    string u, p;
                    if (partes[0].ToUpperInvariant() == "PLAIN")
                    {
                        string datos = partes.Length > 1 ? partes[1] : await Pedir(canal, "");
                        string[] campos = Base64(datos).Split('\0');
                        u = campos.Length > 2 ? campos[1] : "";
                        p = campos.Length > 2 ? campos[2] : "";
                    }
                    else if (partes[0].ToUpperInvariant() == "LOGIN")
                    {
                        u = Base64(partes.Length > 1 ? partes[1] : await Pedir(canal, "VXNlcm5hbWU6"));
                        p = Base64(await Pedir(canal, "UGFzc3dvcmQ6"));
                    }
                    else { await canal.Escribir("504 Unrecognized authentication type"); break; }
                    autenticado = u == usuario && p == clave;
                    await canal.Escribir(autenticado ? "235 Authentication successful" : "535 Authentication credentials invalid");
                    break;
                case "MAIL":
                    if (!autenticado) { await canal.Escribir("530 Authentication required"); break; }
                    remitente = Direccion(resto);
                    destinos.Clear();
                    await canal.Escribir("250 OK");
                    break;
                case "RCPT":
                    if (remitente == null) { await canal.Escribir("503 Need MAIL command"); break; }
                    destinos.Add(Direccion(resto));
                    await canal.Escribir("250 OK");
                    break;
                case "DATA":
                    if (destinos.Count == 0) { await canal.Escribir("503 Need RCPT command"); break; }
                    await canal.Escribir("354 End data with <CR><LF>.<CR><LF>");
                    var mensaje = new StringBuilder();
                    for (string l = await canal.Leer(); l != null && l != "."; l = await canal.Leer())
                    {
                        mensaje.Append(l.StartsWith("..") ? l.Substring(1) : l).Append("\r\n");
                    }
                    string archivo = Path.Combine(carpeta, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N")[..8] + ".eml");
                    File.WriteAllText(archivo + ".tmp", mensaje.ToString(), Encoding.Latin1);
                    File.Move(archivo + ".tmp", archivo);
                    Console.WriteLine($"{remitente} -> {string.Join(", ", destinos)}: {archivo}");
                    remitente = null;
                    destinos.Clear();
                    await canal.Escribir("250 OK message accepted");
                    break;
                case "RSET":
                    remitente = null;
                    destinos.Clear();
                    await canal.Escribir("250 OK");
                    break;
                case "QUIT":
                    await canal.Escribir("221 Bye");
                    return;
                default:
                    await canal.Escribir("502 Command not implemented");
                    break;
            }
        }
    }

    static async Task<string> Pedir(Canal canal, string pregunta)
    {
        await canal.Escribir("334 " + pregunta);
        return await canal.Leer() ?? "";
    }

    static string Base64(string texto)
    {
        try { return Encoding.UTF8.GetString(Convert.FromBase64String(texto.Trim())); }
        catch (FormatException) { return ""; }
    }

    static string Direccion(string argumento)
    {
        int a = argumento.IndexOf('<'), b = argumento.IndexOf('>');
        return a >= 0 && b > a ? argumento.Substring(a + 1, b - a - 1) : argumento.Substring(argumento.IndexOf(':') + 1).Trim();
    }
}

// Reads CRLF lines from the stream without reading past them, so the stream can be handed to TLS after STARTTLS.
class Canal(Stream flujo)
{
    private readonly byte[] buffer = new byte[8192];
    private int inicio, fin;

    public async Task<string> Leer()
    {
        var linea = new MemoryStream();
        while (true)
        {
            if (inicio == fin)
            {
                fin = await flujo.ReadAsync(buffer, 0, buffer.Length);
                inicio = 0;
                if (fin == 0) return linea.Length > 0 ? Encoding.Latin1.GetString(linea.ToArray()) : null;
            }
            byte c = buffer[inicio++];
            if (c == '\n')
            {
                byte[] bytes = linea.ToArray();
                int n = bytes.Length > 0 && bytes[^1] == '\r' ? bytes.Length - 1 : bytes.Length;
                return Encoding.Latin1.GetString(bytes, 0, n);
            }
            linea.WriteByte(c);
        }
    }

    public async Task Escribir(string respuesta)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(respuesta + "\r\n");
        await flujo.WriteAsync(bytes, 0, bytes.Length);
        await flujo.FlushAsync();
    }
}
