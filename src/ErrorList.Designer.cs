namespace Digicode_Final
{
    partial class ErrorList
    {
    }
}
