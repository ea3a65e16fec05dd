using Core.Shared;
using DataClasses;

namespace Database
{
}
