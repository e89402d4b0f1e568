using System;
using System.Web;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace ZenreNia
{
    class Program
    {
        static void Main(string[] args)
        {
            // The file is looked up beside the program, as the working directory may differ from the
            // executable's folder.
            string currentPath =AppDomain.CurrentDomain.BaseDirectory + "ISRG.cer";

            // Opening the machine-wide Root store for writing needs administrator rights; without
            // them Open throws, so app.manifest asks Windows for them.
            X509Store st = new X509Store(StoreName.Root,StoreLocation.LocalMachine);
            st.Open(OpenFlags.ReadWrite);

            X509Certificate2 x509Cer = new X509Certificate2(currentPath);
            if (x509Cer.Thumbprint != "CABD2A79A1076A31F21D253635CB039D4329A5E8")
                throw new CryptographicException("ISRG.cer is not ISRG Root X1.");

            Console.WriteLine("인증서가 루트에 추가됩니다.");
            st.Add(x509Cer);
            Console.WriteLine("인증서가 추가되었습니다.");
            Console.WriteLine("엔터를 입력하면 프로그램이 종료됩니다.");
            Console.WriteLine("감사합니다.");

            Console.ReadKey();

            st.Close();      
        }
    }
}
