/// <summary>
/// Delegate signatures for a parameterless sparse-stream factory and a one-argument converter.
/// </summary>
internal delegate IsoUtils.SparseStream SparseStreamFactory();

internal delegate TOutput Converter<TInput, TOutput>(TInput input);
