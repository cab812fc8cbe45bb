/* Stand-in for winspool.drv outside Windows: SetDefaultPrinter writes a name that is a line of
   the file "printers" to the file "default_printer", both in the working folder. */
#include <stdio.h>
#include <string.h>

int SetDefaultPrinter(const char *printer)
{
    char line[1024];
    int found = 0;
    FILE *file = fopen("printers", "r");
    if (!file)
    {
        return 0;
    }
    while (!found && fgets(line, sizeof line, file))
    {
        line[strcspn(line, "\r\n")] = 0;
        found = !strcmp(line, printer);
    }
    fclose(file);
    if (found)
    {
        file = fopen("default_printer", "w");
        fputs(printer, file);
        fclose(file);
    }
    return found;
}
