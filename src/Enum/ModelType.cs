using System;
namespace Models.Enum
{
    /// <summary>
    /// Values 0, 1, 2 follow declaration order; inserting members shifts them.
    /// </summary>
    public enum ModelType
    {
        ModelSmall, 
        ModelMedium, 
        ModelLarge
    }
}
