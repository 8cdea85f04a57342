/*
 * Holds the selected network card's settings, the mail details and two DHCP flags, using the
 * nested Card and Email types. Every field starts empty or false except Card.status, which starts
 * at 1.
 */
namespace NetCheckTool.Manager
{
    class NetCardMan
    {
        
        public class Email
        {
            public bool bSendMail = false;
            public bool bSendExit = false;
            public string username = "";
            public string userNo = "";
            public string mailAddress = "";

        }
        public class Card
        {
            public bool DHCP = false;
            public string name = "";
            public string description = "";
            public int status = 1;
            public string guid = "";
            public string ip = "";
            public string mask = "";
            public string gateway = "";

        }

        public Email email = new Email();
        public Card card = new Card();

        public bool bDhcp = false;
        public bool bCheckDhcp = false;
    }
}
