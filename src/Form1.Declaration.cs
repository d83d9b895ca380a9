using System.IO.Compression;
using System.Runtime.Caching;
using System.Security.Cryptography;
using System.Windows.Forms;
using RalroZa.Properties;

namespace RalroZa {
    public partial class Form1 : Form {
    }
}
