/*
 * Declares no members of its own and only inherits from BaseViewModel.
 */
using WelneNor.Models.Adherents;
using WelneNor.Services;
using System.Runtime.CompilerServices;
using WelneNor.ViewModels;

namespace WelneNor.ViewModels.Communs
{
    public class CGUViewModel : BaseViewModel
    {
    }
}
