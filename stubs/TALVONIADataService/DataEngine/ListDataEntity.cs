// Stand-in for TALVONIADataService.DataEngine.ListDataEntity of the maker's data service library, which
// cannot be had: the rows of a result, one DataEntity each.
using System;
using System.Collections.Generic;

namespace TALVONIADataService.DataEngine
{
    [Serializable]
    public class ListDataEntity : List<DataEntity>
    {
    }
}
