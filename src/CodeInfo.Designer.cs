namespace Digicode_Final
{
    partial class CodeInfo
    {
    }
}
