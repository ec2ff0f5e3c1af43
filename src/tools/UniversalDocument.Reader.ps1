param([string]$DocumentPath)
Add-Type -AssemblyName System.Windows.Forms
[System.Windows.Forms.MessageBox]::Show([System.IO.File]::ReadAllText($DocumentPath), "Universal Document") | Out-Null
