using System.Threading;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Firefox;

namespace Pluralsight
{
    class Program
    {
        static void Main(string[] args)
        {
            //Create an object for chrome driver
            IWebDriver driver = new ChromeDriver();
            // The first argument, if given, replaces the base address, so it should carry no
            // trailing slash. %2F encodes '/', so after login the site sends the browser to
            // /id/dashboard.
            driver.Navigate().GoToUrl((args.Length > 0 ? args[0] : "https://app.pluralsight.com") + "/id?redirectTo=%2Fid%2Fdashboard");
            driver.Manage().Window.Maximize();
            //Identify the User interface elements of the username and password and pass the values
            driver.FindElement(By.Name("Username")).SendKeys("demo_user");
            driver.FindElement(By.Name("Password")).SendKeys("YOUR_PASSWORD");
            driver.FindElement(By.XPath("//*[@id='login']")).Click();
            // Fixed pause so the search box exists after login; FindElement throws if it is still
            // absent.
            Thread.Sleep(5000);
            
            // Search for the Course and click on it
            driver.FindElement(By.Id("prism-search-input")).Click();
            driver.FindElement(By.Id("prism-search-input")).Clear();
            driver.FindElement(By.Id("prism-search-input")).SendKeys("Selenium");
            Thread.Sleep(5000);//Giving 5 seconds of time to select your search query
            // Opens whichever suggestion is listed first, so the result depends on the site's
            // ordering.
            driver.FindElement(By.XPath("//*[@id='prism-search-results']/div/ul/li[1]/a")).Click();
            Thread.Sleep(5000);
            driver.FindElement(By.XPath("//*[@id='courses-list']/li[1]/div[2]/div[1]/a")).Click();
            Thread.Sleep(5000);

            //Java Script Executor for Scrolling Down The page
           
             IJavaScriptExecutor js=driver as IJavaScriptExecutor;
            Thread.Sleep(5000);
            //Scrolling Down 1000 px
            js.ExecuteScript("window.scrollBy(0,1000)");
            //Clicking on the particular module
            Thread.Sleep(5000);
            driver.FindElement(By.XPath("//*[@id='ps-main']/div/div[2]/section/div[3]/main/div[2]/div[1]/div[1]/div[1]/div/div[2]/h3/a")).Click();

            // Keeps the browser on the opened module for 15 seconds before Main returns.
            Thread.Sleep(15000);
        }
    }
}
