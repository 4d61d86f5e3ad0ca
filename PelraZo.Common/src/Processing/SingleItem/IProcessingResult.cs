namespace PelraZo.Common.Processing.SingleItem
{
    /// <summary>
    /// Implemented by processed items that report how their step went and what a failure does to
    /// the chain.
    /// </summary>
    public interface IProcessingResult
    {
        ItemProcessingResult ProcessingResult { get; }

        OnFailureProcessingStep OnFailureStep { get; }
    }

    public enum ItemProcessingResult
    {
        Success = 0,
        Failure
    }

    public enum OnFailureProcessingStep
    {
        Continue = 0,
        ReturnNull,
        CurrentState
    }
}
