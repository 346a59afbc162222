/// <summary>
/// Set at start when the running version is an evaluation (review) build.
/// </summary>
public static class UIEvaluation
{
    public static bool EvaluationMode = false;
}
