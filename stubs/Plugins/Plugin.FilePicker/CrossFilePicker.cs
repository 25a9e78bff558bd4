// Stand-in for the Xamarin.Plugin.FilePicker package (assembly Plugin.FilePicker); no registry serves it.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.FilePicker.Abstractions;
using Xamarin.Forms;

namespace Plugin.FilePicker.Abstractions
{
    /// <summary>A picked file: its name (without folder) and its bytes.</summary>
    public class FileData
    {
        public FileData(string fileName, byte[] dataArray)
        {
            FileName = fileName;
            DataArray = dataArray;
        }

        public string FileName { get; set; }
        public byte[] DataArray { get; }
    }

    public interface IFilePicker
    {
        Task<FileData> PickFile();
    }
}

namespace Plugin.FilePicker
{
    public static class CrossFilePicker
    {
        public static IFilePicker Current { get; } = new PromptFilePicker();
    }

    /// <summary>Asks the user for a file path with a prompt on the current main page and reads that file.</summary>
    internal sealed class PromptFilePicker : IFilePicker
    {
        public async Task<FileData> PickFile()
        {
            var page = Application.Current?.MainPage;
            if (page == null)
                return null;
            var path = await page.DisplayPromptAsync("Sélectionner fichier", "Chemin du fichier");
            if (string.IsNullOrWhiteSpace(path))
                return null;
            path = path.Trim();
            if (path.StartsWith("~/", StringComparison.Ordinal))
                path = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? string.Empty, path.Substring(2));
            path = Path.GetFullPath(path);
            if (!File.Exists(path))
            {
                await page.DisplayAlert("Sélectionner fichier", "Fichier introuvable : " + path, "OK");
                return null;
            }
            return new FileData(Path.GetFileName(path), File.ReadAllBytes(path));
        }
    }
}
