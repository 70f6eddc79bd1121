// Stand-in for the Java server that csharp_client calls: on port 1950 it reads one line from each
// connection, writes that line back and closes the connection, until it is killed.
import java.io.*;
import java.net.*;

public class JavaServer
{
    public static void main(String[] args) throws IOException
    {
        ServerSocket server = new ServerSocket(1950);
        while (true)
        {
            try (Socket client = server.accept())
            {
                BufferedReader in = new BufferedReader(new InputStreamReader(client.getInputStream()));
                new PrintWriter(client.getOutputStream(), true).println(in.readLine());
            }
        }
    }
}
