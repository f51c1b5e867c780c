namespace Digicode_Final
{
    partial class Form1
    {
    }
}
