namespace Digicode_Final
{
    partial class CodeBat
    {
    }
}
