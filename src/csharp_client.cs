/*
 * Sends one text line over TCP to a server on the local machine and prints the single line it
 * replies with, while Main makes one such call and prints any exception.
 */
using System;
using System.IO;
using System.Net.Sockets;

class csharp_client
{
    public void SendToJava(string arg,int port)
    {
        
        using TcpClient connectionSocket = new TcpClient("127.0.0.1",port);
        Console.WriteLine("Server invoked");
        NetworkStream netstream = connectionSocket.GetStream();
        StreamWriter userOutput = new StreamWriter(netstream);
        userOutput.WriteLine(arg);
        // Without this flush the line could stay in the writer's buffer and never reach the
        // server, so the ReadLine below would wait for a reply.
        userOutput.Flush();
        // receive a response
        StreamReader inStream = new StreamReader(netstream);
        Console.WriteLine(inStream.ReadLine());
    }
    public static void Main(string[] args)
    {
        try
        {
            csharp_client c = new csharp_client();
            c.SendToJava("bbb", 1950);
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
        }
    }
}
