/*
 * Round-trips one data contract message: the argument is resolved to a type, and a single
 * DataContractSerializer both reads and writes it, so the output shows how that contract
 * re-serializes the input. Exit codes are 2 for usage errors, 1 for a failed read and 0 for
 * success.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data;

// Reads one message of the contract named by the first argument from standard input,
// and writes it back to standard output as the contract writes it.
namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Only names in the same assembly and namespace as SearchRequest resolve, e.g.
            // "SearchRequest" itself; a wrong argument count or an unknown name gives null.
            var type = args.Length == 1 ? typeof(SearchRequest).Assembly.GetType(typeof(SearchRequest).Namespace + "." + args[0]) : null;
            if (type == null)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- ContractClassName < message.xml");
                return 2;
            }

            var serializer = new DataContractSerializer(type);
            object message;
            try
            {
                // A SerializationException is reported with its message, and the program exits
                // with 1.
                message = serializer.ReadObject(XmlReader.Create(Console.OpenStandardInput()));
            }
            catch (SerializationException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }

            // Disposing the writer flushes the indented XML before the trailing newline is
            // written.
            using (var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            {
                serializer.WriteObject(writer, message);
            }
            Console.WriteLine();
            return 0;
        }
    }
}
