/// <summary>
/// The platform that ItemCallback reports; no line reads anything from it.
/// </summary>
public class Platform
{
}
