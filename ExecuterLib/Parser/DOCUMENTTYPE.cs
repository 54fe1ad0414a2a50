namespace ExecuterLib.Parser
{
    /// <summary>
    /// Type codes of the MML records the executer writes to stdout.
    /// </summary>
    public enum DOCUMENTTYPE
    {
        MML_WriteMmlDocumentMsg = 1,
        MML_WriteMmlFinished = 2,
        MML_WriteMmlHeadFinished = 3,
        MML_WriteMmlPageFinished = 4
    }
}
