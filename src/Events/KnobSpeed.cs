/*
 * Lists eight knob speeds with explicit values, from 0 for Speed1 up to 7 for Speed8.
 */
#region Legacy GUI Code

namespace SolriFen.Events
{
    public enum KnobSpeed
    {
        Speed1 = 0,
        Speed2 = 1, 
        Speed3 = 2, 
        Speed4 = 3, 
        Speed5 = 4, 
        Speed6 = 5, 
        Speed7 = 6, 
        Speed8 = 7, 
    }
}

#endregion
